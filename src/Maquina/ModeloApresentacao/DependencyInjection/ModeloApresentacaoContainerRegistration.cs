using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarSessaoDoDispositivo;
using Solribex.Presentation.View;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.DependencyInjection;

/// <summary>
/// Registers the start-up, the navigation and the login, one each for the container, and the
/// presenters of the screens under their PresenterBase.
/// </summary>
public sealed class ModeloApresentacaoContainerRegistration() : ImmutableContainerBuilder(
[
    CreateTransient<Startup>(),
    CreateSingleton<NavigationController>(),
    CreateSingleton<Login>(),
    CreateTransient<PresenterAplicativos>().WithAbstractions(),
    CreateTransient<PresenterNavegarConfiguracao>().WithAbstractions(),
    CreateTransient<PresenterNavegarRelatorio>().WithAbstractions(),
    CreateTransient<PresenterAplicativoManutencao>().WithAbstractions(),
]);
