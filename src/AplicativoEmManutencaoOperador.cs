/*
 * Puts the Operador application into maintenance mode: each configuration and report entry raises
 * a warning dialog, and main navigation pushes the maintenance screen. AplicativoOperador gets the
 * navigation controller and both navigation factories. The dialog service and the maintenance
 * factory stay here as captured primary-constructor parameters.
 */
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo.Aplicativos;
using Solribex.Maquina.Apresentacao.ModeloApresentacao;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarSessaoDoDispositivo;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;
using Solribex.Presentation.View.UseCase;
using Solribex.Presentation.View;

namespace Solribex.Maquina.Controladores.Startup;

/// <summary>
/// Sealed, so these overrides are the final behavior of this maintenance variant.
/// </summary>
public sealed class AplicativoEmManutencaoOperador(
    Login login,
    MessageDialog messageDialog,
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio,
    Factory<PresenterBase<ModeloApresentacaoAplicativoManutencao, string, Void>> fabricaAplicativoManutencao) : AplicativoOperador(
    navigationController, 
    fabricaTaskNavegarConfiguracao,
    fabricaTaskNavegarRelatorio)
{
    /// <summary>
    /// Returns ShowAsync's task directly, so a caller awaiting this override finishes when the
    /// dialog task does; the other five dialog overrides behave alike.
    /// </summary>
    public override Task ConfiguracaoOperacao() => 
        messageDialog.ShowAsync("Tela de Configuracao Operacao", "Configuracao", EventLevel.Warning);

    public override Task ConfiguracaoInstalacao() =>
        messageDialog.ShowAsync("Tela de Configuracao Instalacao", "Configuracao", EventLevel.Warning);

    public override Task ConfiguracaoManutencao() =>
        messageDialog.ShowAsync("Tela de Configuracao Manutencao", "Configuracao", EventLevel.Warning);

    /// <summary>
    /// Report overrides pass "Relatorio" as the second argument, where the configuration ones pass
    /// "Configuracao".
    /// </summary>
    public override Task RelatorioIndicadores() =>
        messageDialog.ShowAsync("Tela de Relatorio Indicadores", "Relatorio", EventLevel.Warning);

    public override Task RelatorioMapa() =>
        messageDialog.ShowAsync("Tela de Relatorio Mapa", "Relatorio", EventLevel.Warning);

    public override Task RelatorioAlarmes() =>
        messageDialog.ShowAsync("Tela de Relatorio Alarmes", "Relatorio", EventLevel.Warning);

    /// <summary>
    /// The generic arguments bind the pushed screen to ModeloApresentacaoAplicativoManutencao with
    /// a string input, as the factory's type requires.
    /// </summary>
    public override Task Navegacao(CancellationToken cancellationToken)
    {
        // A new presenter comes from the factory on every call, so repeated navigation pushes a
        // fresh maintenance screen each time.
        // The string is the presenter's input and is shown verbatim as the module name on the
        // maintenance screen.
        return navigationController.PushAsync<ModeloApresentacaoAplicativoManutencao, string>(fabricaAplicativoManutencao.Create(), "Operador");
    }
}
