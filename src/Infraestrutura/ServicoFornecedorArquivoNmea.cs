using System.IO;

namespace Solribex.Maquina.Embarcado.Infraestrutura.Aplicacao.Simulacao.Nmea;

/// <summary>
/// Gives the NMEA 0183 file that the GPS simulation reads.
/// </summary>
public interface ServicoFornecedorArquivoNmea
{
    BinaryReader GetArquivoNmea();
}
