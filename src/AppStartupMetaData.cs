/*
 * Describes the application as ApplicationMetadata with a fixed name, description and stage. Path
 * and Database stay empty until the container's factory fills them.
 */
using System.IO;
using Solribex.Framework.Infraestrutura;
using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Maquina.CasosDeUso.Servicos;

namespace Solribex.Maquina.Controladores.Startup;

public class AppStartupMetaData : ApplicationMetadata
{
    public string Name => "AppStartup";

    public string Path { get; set; } = string.Empty;

    public string Database { get; set; } = string.Empty;

    public string Description => "AppStartup Solribex Agricultura";

    /// <summary>
    /// Uses the assembly's version and falls back to 19.0.0 only when none is set.
    /// </summary>
    public System.Version Version => typeof(AppStartupMetaData).Assembly.GetName().Version ?? new System.Version(19, 0, 0);

    public string FriendlyVersion => "ALPHA";

    public DevelopmentStage LifeState => DevelopmentStage.Alpha;

    public AppStartupMetaData() { }
}
