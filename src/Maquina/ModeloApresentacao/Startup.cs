using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao;

/// <summary>
/// The start-up use case: opens the home screen with the registered apps.
/// </summary>
public sealed class Startup(
    NavigationController navigationController,
    PresenterBase<ModeloApresentacaoAplicativos, Void, Void> presenterAplicativos)
{
    public Task Executar() => navigationController.PushAsync(presenterAplicativos, default(Void));
}
