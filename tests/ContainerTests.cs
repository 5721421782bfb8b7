/*
 * Checks how containers are put together. The app container must resolve the metadata, the
 * database path, a working SQLite connection and the seven apps as maintenance placeholders. The
 * other tests pin down the rules of ImmutableContainerBuilder: transient registrations give new
 * instances, singletons with abstractions share one instance under every name, and a later
 * registration overrides an earlier one across nested builders. Registro and its base class and
 * interface at the end exist only to be registered.
 */
using Microsoft.Data.Sqlite;
using Solribex.Framework.Infraestrutura;
using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo.Aplicativos;
using Solribex.Maquina.CasosDeUso.Servicos;
using Solribex.Maquina.Controladores.Startup.DependencyInversion;
using Solribex.Presentation.View.UseCase;
using Xunit;

namespace Solribex.Maquina.Controladores.Startup.Tests;

public class ContainerTests
{
    [Fact]
    public void AppContainerGivesMetadataDatabaseAndTheSevenApps()
    {
        string home = Directory.CreateTempSubdirectory().FullName;
        // The variable is set before Build because the assertions expect the database under this
        // temporary folder, at home/AppStartup/BancoDados.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        Container container = new ApresentacaoAplicativosContainerBuilder().Build();

        string banco = Path.Combine(home, "AppStartup", container.Resolve<ConfiguracaoServicos>().BancoDados);
        Assert.Equal(banco, container.Resolve<ApplicationMetadata>().Database);
        Assert.True(Directory.Exists(Path.Combine(home, "AppStartup")));
        Assert.Equal(banco, container.Resolve<SqliteConnectionStringBuilder>().DataSource);
        // With SQLite's default mode, opening the connection creates the file, which the next
        // check looks for.
        using (SqliteConnection conexao = container.Resolve<SqliteConnection>())
        {
            conexao.Open();
        }

        Assert.True(File.Exists(banco));
        // Each app abstraction must resolve to its own maintenance placeholder.
        Assert.IsType<AplicativoEmManutencaoOperacao>(container.Resolve<AplicativoOperacao>());
        Assert.IsType<AplicativoEmManutencaoCultivador>(container.Resolve<AplicativoCultivador>());
        Assert.IsType<AplicativoEmManutencaoLadoLado>(container.Resolve<AplicativoLadoLado>());
        Assert.IsType<AplicativoEmManutencaoOperador>(container.Resolve<AplicativoOperador>());
        Assert.IsType<AplicativoEmManutencaoPlantioSemente>(container.Resolve<AplicativoPlantioSemente>());
        Assert.IsType<AplicativoEmManutencaoSilvicultura>(container.Resolve<AplicativoSilvicultura>());
        Assert.IsType<AplicativoEmManutencaoColheitaFlorestal>(container.Resolve<AplicativoColheitaFlorestal>());
    }

    [Fact]
    public void TransientGivesNewInstancesAndFactoryCreatesNewOnEachCall()
    {
        Container container = new ImmutableContainerBuilder([ContainerBuilder.CreateTransient<Registro>()]).Build();

        Assert.NotSame(container.Resolve<Registro>(), container.Resolve<Registro>());
        // The factory is resolved from the same transient registration, and each Create gives a
        // new object.
        Factory<Registro> fabrica = container.Resolve<Factory<Registro>>();
        Assert.NotSame(fabrica.Create(), fabrica.Create());
    }

    [Fact]
    public void SingletonWithAbstractionsIsOneInstanceUnderEveryName()
    {
        // WithAbstractions also registers the singleton under its base class and its interface.
        Container container = new ImmutableContainerBuilder([ContainerBuilder.CreateSingleton<Registro>().WithAbstractions()]).Build();

        Registro registro = container.Resolve<Registro>();
        Assert.Same(registro, container.Resolve<Registro>());
        Assert.Same(registro, container.Resolve<RegistroBase>());
        Assert.Same(registro, container.Resolve<IRegistro>());
    }

    [Fact]
    public void LaterRegistrationWinsAcrossBuilders()
    {
        Registro primeiro = new();
        Registro ultimo = new();
        // The nested builders are read in order, so ultimo, registered last, replaces primeiro.
        Container container = new ImmutableContainerBuilder(
        [
            new ImmutableContainerBuilder([ContainerBuilder.CreateSingleton(primeiro)]),
            new ImmutableContainerBuilder([ContainerBuilder.CreateSingleton(ultimo)]),
        ]).Build();

        Assert.Same(ultimo, container.Resolve<Registro>());
    }

    public interface IRegistro;

    public abstract class RegistroBase;

    public sealed class Registro : RegistroBase, IRegistro;
}
