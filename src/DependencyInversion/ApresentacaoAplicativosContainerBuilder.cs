/*
 * Assembles the application's container from a fixed sequence of module builders, ending with one
 * builder of local registrations. The local set adds this project's services, the metadata and
 * SQLite connection-string factories, and, in debug mode only, a default header-router config.
 * Both factories read through the container: the connection string depends on the metadata, and
 * the metadata depends on ConfiguracaoServicos for its database file name.
 */
using System.Collections.Generic;
using Solribex.Apresentacao.Avalonia.DependencyInversion;
using Solribex.Framework.Infraestrutura;
using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Infraestrutura.Communication.Protocol.Stuffing;
using Solribex.Infraestrutura.Database.Sqlite.Microsoft.DependencyInversion;
using Solribex.Maquina.Apresentacao.Avalonia.DependencyInjection;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.DependencyInjection;
using Solribex.Maquina.CasosDeUso.Cliente.Infraestrutura.DependencyInversion;
using Solribex.Maquina.Cadastro.Infraestrutura;
using Solribex.Maquina.Controladores.AplicativoFertil.Apresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.AplicativoFertil.ModeloApresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.AplicativoNavegacao.Apresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.AplicativoNavegacao.ModeloApresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.AplicativoPulverizacao.Apresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.AplicativoPulverizacao.ModeloApresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.ControladorFertil.Apresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.ControladorFertil.ModeloApresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.ControladorNavegacao.Apresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.ControladorNavegacao.ModeloApresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.ControladorPulverizacao.Apresentacao.DependencyInversion;
using Solribex.Maquina.Controladores.ControladorPulverizacao.ModeloApresentacao.DependencyInversion;
using Solribex.Mapa.CasosDeUso.DependencyInversion;
using System;
using Microsoft.Data.Sqlite;

namespace Solribex.Maquina.Controladores.Startup.DependencyInversion;

public sealed class ApresentacaoAplicativosContainerBuilder : ImmutableContainerBuilder
{
    /// <summary>
    /// Passed both to CadastroContainerBuilder and as the second HeaderRouterConfigDefault
    /// argument, so the two share this value.
    /// </summary>
    private const int TestTimeout = 10000;

    /// <summary>
    /// debug defaults to true, and App's parameterless constructor relies on that default.
    /// </summary>
    public ApresentacaoAplicativosContainerBuilder(bool debug = true) : base(GetBuilders(debug)) { }

    private static IEnumerable<ContainerBuilder> GetBuilders(bool debug)
    {
        yield return new AvaloniaViewContainerBuilder();
        yield return new FileSqliteContainerBuilder(true);
        // debug is also forwarded here, besides gating the header-router registration below.
        yield return new MaquinaEletronicaCasosDeUsoClienteContainerBuilder(false, debug);
        yield return new CadastroContainerBuilder(TestTimeout);
        yield return new Mapa3DContainerRegistration();
        yield return new ApresentacaoContainerRegistration();
        yield return new ModeloApresentacaoContainerRegistration();
        yield return new VeiculoAplicativoModeloApresentacaoContainerRegistrations();
        yield return new VeiculoAplicativoApresentacaoContainerRegistrations();
        yield return new VeiculoControladorModeloApresentacaoContainerRegistration();
        yield return new VeiculoControladorApresentacaoContainerRegistration();
        yield return new FertilAplicativoApresentacaoContainerRegistration();
        yield return new FertilAplicativoModeloApresentacaoContainerRegistration();
        yield return new FertilControladorApresentacaoContainerRegistration();
        yield return new FertilControladorModeloApresentacaoContainerRegistration();
        yield return new PulverizacaoAplicativoApresentacaoContainerRegistration();
        yield return new PulverizacaoAplicativoModeloApresentacaoContainerRegistration();
        yield return new LiquidoControladorApresentacaoContainerRegistration();
        yield return new LiquidoControladorModeloApresentacaoContainerRegistration();

        // Local registrations are wrapped in their own ImmutableContainerBuilder and yielded last
        // among the builders.
        yield return new ImmutableContainerBuilder(GetRegistrations(debug));
    }

    private static IEnumerable<ContainerRegistration> GetRegistrations(bool debug)
    {
        yield return CreateTransient<AplicativoEmManutencaoColheitaFlorestal>().WithAbstractions();
        yield return CreateTransient<AplicativoEmManutencaoCultivador>().WithAbstractions();
        yield return CreateTransient<AplicativoEmManutencaoLadoLado>().WithAbstractions();
        yield return CreateTransient<AplicativoEmManutencaoOperacao>().WithAbstractions();
        yield return CreateTransient<AplicativoEmManutencaoOperador>().WithAbstractions();
        yield return CreateTransient<AplicativoEmManutencaoPlantioSemente>().WithAbstractions();
        yield return CreateTransient<AplicativoEmManutencaoSilvicultura>().WithAbstractions();
        // Singleton, so every resolution shares the one embedded resource stream that the service
        // opens in its constructor.
        yield return CreateSingleton<ServicoFornecedorArquivoNmeaEmbedded>().WithAbstractions();
        yield return CreateTransient<ServicoTraducaoAplicativos>().WithAbstractions();
        // One instance, created when this sequence is enumerated, is registered, so everything
        // that logs to it or subscribes to LogEvent shares the same entries.
        yield return CreateSingleton<MemoryLogStorageWithEvents>(new MemoryLogStorageWithEvents()).WithAbstractions();
        // Transient: each resolution runs FactoryMetadataApp again, re-resolving
        // ConfiguracaoServicos and rechecking the folder.
        yield return CreateTransient<AppStartupMetaData>(FactoryMetadataApp).WithAbstractions();
        // Singleton, so its Data Source is fixed by the metadata resolved the first time this
        // builder is requested.
        yield return CreateSingleton<SqliteConnectionStringBuilder>(FactorySqliteConnection);
        

        // Without debug, no HeaderRouterConfigDefault is registered here.
        if (debug)
        {
            yield return CreateSingleton<HeaderRouterConfigDefault>(new HeaderRouterConfigDefault(
                2,
                TestTimeout,
                100 * 1000,
                120 * 1000)).WithAbstractions();
        }
    }

    private static AppStartupMetaData FactoryMetadataApp(Container container)
    {
        AppStartupMetaData app = new AppStartupMetaData();

        // Example: with an application-data folder D, the folder becomes D/AppStartup, and
        // Database becomes that folder joined with BancoDados. If BancoDados is itself an absolute
        // path, Path.Combine returns it unchanged.
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        var servicoConfigurarBanco = container.Resolve<CasosDeUso.Servicos.ConfiguracaoServicos>();

        string folderPath = System.IO.Path.Combine(folder, app.Name);

        // CreateDirectory also succeeds on an existing folder; this check only skips the call.
        if (!System.IO.Directory.Exists(folderPath))
        {
            System.IO.Directory.CreateDirectory(folderPath);
        }

        app.Path = folderPath;

        app.Database = System.IO.Path.Combine(folderPath, servicoConfigurarBanco.BancoDados);

        return app;
    }

    /// <summary>
    /// Builds a connection string of the form "Data Source=" plus the resolved metadata's Database,
    /// so an empty Database gives an empty Data Source.
    /// </summary>
    private static SqliteConnectionStringBuilder FactorySqliteConnection(Container container)
    {
        ApplicationMetadata data = container.Resolve<ApplicationMetadata>();
        return new SqliteConnectionStringBuilder("Data Source=" + data.Database);
    }
}
