using Avalonia.Markup.Xaml;
using Avalonia.Styling;

namespace Solribex.Maquina.Apresentacao.Avalonia;

/// <summary>
/// The layout of the machine's screens.
/// </summary>
public class LayoutStylesLogin : Styles
{
    public LayoutStylesLogin()
    {
        AvaloniaXamlLoader.Load(this);
    }
}
