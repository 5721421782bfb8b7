/*
 * Checks services taken from the app container: the log storage that raises events, level
 * filtering in the memory log storage, the simulated NMEA file and its checksums, and the
 * translation service that sets every culture. xUnit creates a new class instance for each test,
 * so each test builds its own container through the field.
 */
using System.Diagnostics.Tracing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using Solribex.Apresentacao.Avalonia.Assets;
using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Framework.Infraestrutura.Diagnostics;
using Solribex.Infraestrutura.Diagnostics;
using Solribex.Maquina.Apresentacao.ModeloApresentacao;
using Solribex.Maquina.Controladores.Startup.DependencyInversion;
using Solribex.Maquina.Embarcado.Infraestrutura.Aplicacao.Simulacao.Nmea;
using Xunit;

namespace Solribex.Maquina.Controladores.Startup.Tests;

public class ServicosTests
{
    private readonly Container container = new ApresentacaoAplicativosContainerBuilder().Build();

    [Fact]
    public void LogStorageStoresEachEntryAndRaisesLogEventForEverySubscriber()
    {
        LogStorage logStorage = container.Resolve<LogStorage>();
        // The container's LogStorage is the memory storage that raises events, which lets the test
        // attach handlers to it.
        MemoryLogStorageWithEvents comEventos = Assert.IsType<MemoryLogStorageWithEvents>(logStorage);
        List<string> primeiro = [], segundo = [];
        comEventos.LogEvent += primeiro.Add;
        // Two subscribers are attached to show that every handler receives every entry.
        comEventos.LogEvent += segundo.Add;
        EventEntry erro = new(EventLevel.Error, "sensor desligado");
        EventEntry aviso = new(EventLevel.Warning, "tanque baixo");

        logStorage.AddEntry(erro);
        logStorage.AddEntry(aviso);

        // Handlers receive the string form of each entry, in the order the entries were added.
        Assert.Equal([erro.ToString(), aviso.ToString()], primeiro);
        Assert.Equal(primeiro, segundo);
        Assert.Equal([erro, aviso], logStorage.GetEvents());
        Assert.Equal([erro], logStorage.GetEvents(EventLevel.Error));
        Assert.Throws<ArgumentNullException>(() => logStorage.AddEntry(null!));
    }

    [Fact]
    public void MemoryLogStorageKeepsEntriesAtOrAboveTheLevel()
    {
        MemoryLogStorage logStorage = new(EventLevel.Warning);
        EventEntry aviso = new(EventLevel.Warning, "aviso");

        logStorage.AddEntry(new EventEntry(EventLevel.Informational, "informação"));
        logStorage.AddEntry(aviso);

        // The constructor's level filters what is stored: Informational (4) is less severe than
        // Warning (3), so only the warning is kept.
        Assert.Equal([aviso], logStorage.GetEvents());
        // The warning is less severe than Error, so filtering by Error gives nothing.
        Assert.Empty(logStorage.GetEvents(EventLevel.Error));
    }

    [Fact]
    public void NmeaFileIsTheWholeTrackWithValidChecksums()
    {
        using BinaryReader reader = container.Resolve<ServicoFornecedorArquivoNmea>().GetArquivoNmea();
        // Reads at most 65536 bytes, and the comparison that follows requires the whole file to
        // fit.
        string texto = Encoding.ASCII.GetString(reader.ReadBytes(1 << 16));

        Assert.Equal(File.ReadAllText(Path.Combine(PastaTestes(), "..", "src", "simgps.txt")), texto);
        string[] sentencas = texto.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
        Assert.Contains(sentencas, sentenca => sentenca.StartsWith("$GPGGA,"));
        Assert.Contains(sentencas, sentenca => sentenca.StartsWith("$GPRMC,"));
        foreach (string sentenca in sentencas)
        {
            // The NMEA checksum is the XOR of the characters between '$' and '*', written in hex
            // after '*'; for example, body "AB" gives 0x41 ^ 0x42 = 0x03.
            string[] partes = sentenca[1..].Split('*');
            Assert.Equal(Convert.ToByte(partes[1], 16), partes[0].Aggregate((byte)0, (soma, c) => (byte)(soma ^ c)));
        }
    }

    [Fact]
    public void ConfigurarSetsEveryCultureAndResourceClass()
    {
        ServicoTraducao servicoTraducao = container.Resolve<ServicoTraducao>();

        // Two cultures are used so that a culture left over from a previous run cannot pass the
        // check.
        foreach (string nome in new[] { "en-US", "pt-BR" })
        {
            CultureInfo cultura = new(nome);
            servicoTraducao.Configurar(cultura);

            // Same requires every one of these properties to hold the very instance passed to
            // Configurar.
            Assert.All(
                new[]
                {
                    CultureInfo.CurrentCulture, CultureInfo.CurrentUICulture, CultureInfo.DefaultThreadCurrentCulture,
                    CultureInfo.DefaultThreadCurrentUICulture, Strings.Culture, GlobalText.Dialog.Culture,
                    GlobalText.GroupName.Culture, Presentation.View.Messages.Culture, global::Solribex.Apresentacao.Avalonia.Messages.Culture,
                    StringsAvalonia.Culture, Controladores.ControladorPulverizacao.ModeloApresentacao.StringsLiquido.Culture,
                    Controladores.ControladorNavegacao.ModeloApresentacao.StringsNavegacao.Culture,
                    Controladores.ControladorFertil.ModeloApresentacao.StringsFertil.Culture,
                },
                atual => Assert.Same(cultura, atual));
        }
    }

    /// <summary>
    /// CallerFilePath supplies this source file's path at compile time, which places simgps.txt
    /// relative to the tests folder.
    /// </summary>
    private static string PastaTestes([CallerFilePath] string arquivo = "") => Path.GetDirectoryName(arquivo)!;
}
