namespace Solribex.Maquina.CasosDeUso.Servicos;

/// <summary>
/// Settings of the machine's services.
/// </summary>
public sealed class ConfiguracaoServicos
{
    /// <summary>
    /// File name of the database, kept in the app's data folder.
    /// </summary>
    public string BancoDados { get; init; } = "maquina.db";
}
