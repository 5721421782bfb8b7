using Solribex.Presentation.View.UseCase;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;

/// <summary>
/// The screen of an app under maintenance, showing the module's name.
/// </summary>
public sealed record ModeloApresentacaoAplicativoManutencao(string Modulo);

public sealed class PresenterAplicativoManutencao : PresenterBase<ModeloApresentacaoAplicativoManutencao, string, Void>
{
    public override ModeloApresentacaoAplicativoManutencao Present(string input) => new(input);
}
