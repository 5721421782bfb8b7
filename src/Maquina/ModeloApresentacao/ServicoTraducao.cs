using System.Globalization;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao;

/// <summary>
/// Sets the language the app's texts are shown in.
/// </summary>
public interface ServicoTraducao
{
    void Configurar(CultureInfo cultureInfo);
}

/// <summary>
/// Resource class of the machine's presentation texts; holds the culture they are read in.
/// </summary>
public static class Strings
{
    public static CultureInfo? Culture { get; set; }
}
