using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo.Aplicativos;

/// <summary>
/// The common base of the machine's apps: its main screen, and the configuration and report menus
/// that it pushes with itself as the entrada.
/// </summary>
public abstract class Aplicativo(
    string nome,
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio)
    : EntradaNavegarConfiguracao, EntradaNavegarRelatorio
{
    public string Nome => nome;

    /// <summary>
    /// Opens the app's main screen.
    /// </summary>
    public Task Abrir() => Navegacao(CancellationToken.None);

    public Task NavegarConfiguracao() =>
        navigationController.PushAsync<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao>(fabricaTaskNavegarConfiguracao.Create(), this);

    public Task NavegarRelatorio() =>
        navigationController.PushAsync<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio>(fabricaTaskNavegarRelatorio.Create(), this);

    public abstract Task ConfiguracaoOperacao();

    public abstract Task ConfiguracaoInstalacao();

    public abstract Task ConfiguracaoManutencao();

    public abstract Task RelatorioIndicadores();

    public abstract Task RelatorioMapa();

    public abstract Task RelatorioAlarmes();

    public abstract Task Navegacao(CancellationToken cancellationToken);
}
