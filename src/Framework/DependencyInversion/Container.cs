using System;
using Microsoft.Extensions.DependencyInjection;

namespace Solribex.Framework.Infraestrutura.DependencyInversion;

/// <summary>
/// Resolves the registered types; a type that is not registered throws InvalidOperationException.
/// </summary>
public sealed class Container(IServiceProvider provider)
{
    public T Resolve<T>() where T : notnull => provider.GetRequiredService<T>();

    public object Resolve(Type type) => provider.GetRequiredService(type);
}
