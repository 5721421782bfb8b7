using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Presentation.View;

namespace Solribex.Apresentacao.Avalonia.Preview;

/// <summary>
/// An application over a container. Once the framework is up, the navigation host that is the main
/// window's content or the main view follows the navigation through the model→view lookup.
/// </summary>
public class ApplicationPreview(Container container) : Application
{
    public Container Container { get; } = container;

    public override void OnFrameworkInitializationCompleted()
    {
        object? principal = ApplicationLifetime switch
        {
            IClassicDesktopStyleApplicationLifetime desktop => desktop.MainWindow?.Content,
            ISingleViewApplicationLifetime singleView => singleView.MainView,
            _ => null,
        };
        if (principal is ViewInicial viewInicial)
        {
            viewInicial.Conectar(Container.Resolve<NavigationController>(), Container.Resolve<LocalizadorView>());
        }

        base.OnFrameworkInitializationCompleted();
    }
}
