using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Solribex.Presentation.View.UseCase;

namespace Solribex.Framework.Infraestrutura.DependencyInversion;

/// <summary>
/// Builds a container from registrations, handing on to Microsoft.Extensions.DependencyInjection.
/// </summary>
public abstract class ContainerBuilder
{
    internal abstract IEnumerable<ContainerRegistration> Registrations { get; }

    /// <summary>
    /// A later registration of a type wins over an earlier one; every registration of a type is still
    /// resolved as IEnumerable of that type.
    /// </summary>
    public Container Build()
    {
        ServiceCollection services = new();
        services.AddSingleton(provider => new Container(provider));
        services.AddTransient(typeof(Factory<>));
        foreach (ContainerRegistration registration in Registrations)
        {
            registration.AddTo(services);
        }

        return services.BuildServiceProvider().GetRequiredService<Container>();
    }

    public static ContainerRegistration CreateTransient<T>() => new(typeof(T), ServiceLifetime.Transient, null);

    public static ContainerRegistration CreateTransient<T>(Func<Container, T> factory) =>
        new(typeof(T), ServiceLifetime.Transient, container => factory(container)!);

    public static ContainerRegistration CreateSingleton<T>() => new(typeof(T), ServiceLifetime.Singleton, null);

    public static ContainerRegistration CreateSingleton<T>(T instance) =>
        new(typeof(T), ServiceLifetime.Singleton, _ => instance!);

    public static ContainerRegistration CreateSingleton<T>(Func<Container, T> factory) =>
        new(typeof(T), ServiceLifetime.Singleton, container => factory(container)!);
}

/// <summary>
/// A builder made of fixed registrations, or of the registrations of other builders in their order.
/// </summary>
public class ImmutableContainerBuilder : ContainerBuilder
{
    private readonly List<ContainerRegistration> registrations = [];

    public ImmutableContainerBuilder(IEnumerable<ContainerBuilder> builders)
    {
        foreach (ContainerBuilder builder in builders)
        {
            registrations.AddRange(builder.Registrations);
        }
    }

    public ImmutableContainerBuilder(IEnumerable<ContainerRegistration> registrations)
    {
        this.registrations.AddRange(registrations);
    }

    internal override IEnumerable<ContainerRegistration> Registrations => registrations;
}
