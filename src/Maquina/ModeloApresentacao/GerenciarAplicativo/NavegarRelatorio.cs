using System.Collections.Generic;
using Solribex.Presentation.View.UseCase;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;

/// <summary>
/// The app whose report menu is shown.
/// </summary>
public interface EntradaNavegarRelatorio
{
    string Nome { get; }

    Task RelatorioIndicadores();

    Task RelatorioMapa();

    Task RelatorioAlarmes();
}

/// <summary>
/// The report menu of an app.
/// </summary>
public sealed record ModeloApresentacaoNavegarRelatorio(string Titulo, IReadOnlyList<ItemMenu> Itens);

/// <summary>
/// Makes the report menu: Indicadores, Mapa and Alarmes open the app's reports.
/// </summary>
public sealed class PresenterNavegarRelatorio : PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>
{
    public override ModeloApresentacaoNavegarRelatorio Present(EntradaNavegarRelatorio input) => new(
        $"{input.Nome}: Relatórios",
        [
            new("Indicadores", input.RelatorioIndicadores),
            new("Mapa", input.RelatorioMapa),
            new("Alarmes", input.RelatorioAlarmes),
        ]);
}
