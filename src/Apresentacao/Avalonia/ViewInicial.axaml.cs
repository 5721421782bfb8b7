using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Solribex.Presentation.View;

namespace Solribex.Apresentacao.Avalonia;

/// <summary>
/// The navigation host: shows the current screen, with a button back to the screen before it.
/// </summary>
public partial class ViewInicial : UserControl
{
    public ViewInicial()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Follows the navigation from now on; each screen's view comes from the model→view lookup.
    /// </summary>
    public void Conectar(NavigationController navigationController, IDataTemplate localizadorView)
    {
        Tela.ContentTemplate = localizadorView;
        Voltar.Click += (_, _) => navigationController.GoBack();
        navigationController.Changed += (_, _) => Mostrar(navigationController);
        Mostrar(navigationController);
    }

    private void Mostrar(NavigationController navigationController)
    {
        Tela.Content = navigationController.Current;
        Voltar.IsVisible = navigationController.CanGoBack;
    }
}
