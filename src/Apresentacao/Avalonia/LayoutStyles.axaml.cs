using Avalonia.Markup.Xaml;
using Avalonia.Styling;

namespace Solribex.Apresentacao.Avalonia;

/// <summary>
/// The layout of the shared views: the screen titles.
/// </summary>
public class LayoutStyles : Styles
{
    public LayoutStyles()
    {
        AvaloniaXamlLoader.Load(this);
    }
}
