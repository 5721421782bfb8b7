using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo.Aplicativos;

/// <summary>
/// The operation app, shown on the home screen as "Operação".
/// </summary>
public abstract class AplicativoOperacao(
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio)
    : Aplicativo("Operação", navigationController, fabricaTaskNavegarConfiguracao, fabricaTaskNavegarRelatorio);

/// <summary>
/// The cultivator app, shown on the home screen as "Cultivador".
/// </summary>
public abstract class AplicativoCultivador(
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio)
    : Aplicativo("Cultivador", navigationController, fabricaTaskNavegarConfiguracao, fabricaTaskNavegarRelatorio);

/// <summary>
/// The side-by-side app, shown on the home screen as "Lado a Lado".
/// </summary>
public abstract class AplicativoLadoLado(
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio)
    : Aplicativo("Lado a Lado", navigationController, fabricaTaskNavegarConfiguracao, fabricaTaskNavegarRelatorio);

/// <summary>
/// The operator app, shown on the home screen as "Operador".
/// </summary>
public abstract class AplicativoOperador(
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio)
    : Aplicativo("Operador", navigationController, fabricaTaskNavegarConfiguracao, fabricaTaskNavegarRelatorio);

/// <summary>
/// The seed planting app, shown on the home screen as "Plantio de Sementes".
/// </summary>
public abstract class AplicativoPlantioSemente(
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio)
    : Aplicativo("Plantio de Sementes", navigationController, fabricaTaskNavegarConfiguracao, fabricaTaskNavegarRelatorio);

/// <summary>
/// The silviculture app, shown on the home screen as "Silvicultura".
/// </summary>
public abstract class AplicativoSilvicultura(
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio)
    : Aplicativo("Silvicultura", navigationController, fabricaTaskNavegarConfiguracao, fabricaTaskNavegarRelatorio);

/// <summary>
/// The forestry harvest app, shown on the home screen as "Colheita Florestal".
/// </summary>
public abstract class AplicativoColheitaFlorestal(
    NavigationController navigationController,
    Factory<PresenterBase<ModeloApresentacaoNavegarConfiguracao, EntradaNavegarConfiguracao, Void>> fabricaTaskNavegarConfiguracao,
    Factory<PresenterBase<ModeloApresentacaoNavegarRelatorio, EntradaNavegarRelatorio, Void>> fabricaTaskNavegarRelatorio)
    : Aplicativo("Colheita Florestal", navigationController, fabricaTaskNavegarConfiguracao, fabricaTaskNavegarRelatorio);
