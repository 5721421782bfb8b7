using Solribex.Framework.Infraestrutura.DependencyInversion;

namespace Solribex.Presentation.View.UseCase;

/// <summary>
/// Makes the presentation model of a screen from the screen's input.
/// </summary>
public abstract class PresenterBase<TModel, TInput, TOutput>
{
    public abstract TModel Present(TInput input);
}

/// <summary>
/// The empty value, for an input or output that carries nothing.
/// </summary>
public readonly struct Void;

/// <summary>
/// Gives a new T from the container on each call.
/// </summary>
public sealed class Factory<T>(Container container) where T : notnull
{
    public T Create() => container.Resolve<T>();
}
