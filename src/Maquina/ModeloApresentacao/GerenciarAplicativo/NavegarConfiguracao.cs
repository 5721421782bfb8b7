using System.Collections.Generic;
using Solribex.Presentation.View.UseCase;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;

/// <summary>
/// The app whose configuration menu is shown.
/// </summary>
public interface EntradaNavegarConfiguracao
{
    string Nome { get; }

    Task ConfiguracaoOperacao();

    Task ConfiguracaoInstalacao();

    Task ConfiguracaoManutencao();
}

/// <summary>
/// The configuration menu of an app.
/// </summary>
public sealed record ModeloApresentacaoNavegarConfiguracao(string Titulo, IReadOnlyList<ItemMenu> Itens);

/// <summary>
/// Makes the configuration menu: Operação, Instalação and Manutenção open the app's screens.
/// </summary>
public sealed class PresenterNavegarConfiguracao : PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>
{
    public override ModeloApresentacaoNavegarConfiguracao Present(EntradaNavegarConfiguracao input) => new(
        $"{input.Nome}: Configuração",
        [
            new("Operação", input.ConfiguracaoOperacao),
            new("Instalação", input.ConfiguracaoInstalacao),
            new("Manutenção", input.ConfiguracaoManutencao),
        ]);
}
