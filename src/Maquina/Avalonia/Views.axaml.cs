using Avalonia.Controls;
using Solribex.Apresentacao.Avalonia;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;

namespace Solribex.Maquina.Apresentacao.Avalonia;

/// <summary>
/// The home screen: each app with its open, configuration and report buttons.
/// </summary>
public partial class ViewAplicativos : UserControl, ViewDoModelo<ModeloApresentacaoAplicativos>
{
    public ViewAplicativos()
    {
        InitializeComponent();
    }
}

/// <summary>
/// A menu screen, the configuration or the report menu: its title and a button for each entry.
/// </summary>
public partial class ViewMenu : UserControl, ViewDoModelo<ModeloApresentacaoNavegarConfiguracao>, ViewDoModelo<ModeloApresentacaoNavegarRelatorio>
{
    public ViewMenu()
    {
        InitializeComponent();
    }
}

/// <summary>
/// The maintenance screen: the module's name and that it is under maintenance.
/// </summary>
public partial class ViewAplicativoManutencao : UserControl, ViewDoModelo<ModeloApresentacaoAplicativoManutencao>
{
    public ViewAplicativoManutencao()
    {
        InitializeComponent();
    }
}
