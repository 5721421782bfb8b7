using Avalonia.Controls;

namespace Solribex.Apresentacao.Avalonia;

/// <summary>
/// The main window of the desktop; its content is the navigation host.
/// </summary>
public partial class WindowInicial : Window
{
    public WindowInicial()
    {
        InitializeComponent();
    }
}
