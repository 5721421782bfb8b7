using Solribex.Apresentacao.Avalonia;
using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;

namespace Solribex.Maquina.Apresentacao.Avalonia.DependencyInjection;

/// <summary>
/// Registers the view of each screen's model, a new view on each resolve.
/// </summary>
public sealed class ApresentacaoContainerRegistration() : ImmutableContainerBuilder(
[
    CreateTransient<ViewDoModelo<ModeloApresentacaoAplicativos>>(_ => new ViewAplicativos()),
    CreateTransient<ViewDoModelo<ModeloApresentacaoNavegarConfiguracao>>(_ => new ViewMenu()),
    CreateTransient<ViewDoModelo<ModeloApresentacaoNavegarRelatorio>>(_ => new ViewMenu()),
    CreateTransient<ViewDoModelo<ModeloApresentacaoAplicativoManutencao>>(_ => new ViewAplicativoManutencao()),
]);
