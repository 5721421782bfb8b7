using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace Solribex.Framework.Infraestrutura.DependencyInversion;

/// <summary>
/// One type in the container: how it is made, how long it lives and the names it is resolved by.
/// </summary>
public sealed class ContainerRegistration
{
    private readonly Type type;
    private readonly ServiceLifetime lifetime;
    private readonly Func<Container, object>? factory;
    private readonly List<Type> abstractions = [];

    internal ContainerRegistration(Type type, ServiceLifetime lifetime, Func<Container, object>? factory)
    {
        this.type = type;
        this.lifetime = lifetime;
        this.factory = factory;
    }

    /// <summary>
    /// Also registers the type under its base classes and interfaces. Each of those resolves the type
    /// itself, so a singleton stays one instance under every name.
    /// </summary>
    public ContainerRegistration WithAbstractions()
    {
        abstractions.AddRange(type.GetInterfaces());
        for (Type? baseType = type.BaseType; baseType is not null && baseType != typeof(object); baseType = baseType.BaseType)
        {
            abstractions.Add(baseType);
        }

        return this;
    }

    internal void AddTo(IServiceCollection services)
    {
        services.Add(factory is null
            ? new ServiceDescriptor(type, type, lifetime)
            : new ServiceDescriptor(type, provider => factory(provider.GetRequiredService<Container>()), lifetime));
        foreach (Type abstraction in abstractions)
        {
            services.Add(new ServiceDescriptor(abstraction, provider => provider.GetRequiredService(type), lifetime));
        }
    }
}
