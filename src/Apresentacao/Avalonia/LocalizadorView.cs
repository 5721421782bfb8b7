using System;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Solribex.Framework.Infraestrutura.DependencyInversion;

namespace Solribex.Apresentacao.Avalonia;

/// <summary>
/// Marks the view that shows a presentation model of type TModelo.
/// </summary>
public interface ViewDoModelo<TModelo>;

/// <summary>
/// The model→view lookup: makes, from the container, the view registered as ViewDoModelo of the
/// model's type.
/// </summary>
public sealed class LocalizadorView(Container container) : IDataTemplate
{
    public bool Match(object? data) => data is not null;

    public Control? Build(object? param) =>
        param is null ? null : (Control)container.Resolve(typeof(ViewDoModelo<>).MakeGenericType(param.GetType()));
}
