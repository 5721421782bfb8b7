/*
 * Supplies NMEA data from a text file embedded in this assembly. The resource stream is opened
 * once in the constructor, each GetArquivoNmea call wraps it in a new ASCII BinaryReader, and
 * Dispose closes it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Solribex.Maquina.Embarcado.Infraestrutura.Aplicacao.Simulacao.Nmea;

namespace Solribex.Maquina.Controladores.Startup;

public sealed class ServicoFornecedorArquivoNmeaEmbedded : ServicoFornecedorArquivoNmea, IDisposable
{
    private readonly Stream stream;

    public ServicoFornecedorArquivoNmeaEmbedded()
    {
        Assembly assembly = Assembly.GetExecutingAssembly();
        const string resourceName = "Solribex.Maquina.Controladores.Startup.simgps.txt";
        stream = assembly.GetManifestResourceStream(resourceName);
    }

    public BinaryReader GetArquivoNmea()
    {
        // Every reader shares the one stream and its position, and disposing any reader also
        // closes that stream.
        return new BinaryReader(stream, Encoding.ASCII);
    }

    public void Dispose()
    {
        stream.Dispose();
    }
}
