namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarSessaoDoDispositivo;

/// <summary>
/// The user's session on the device, one for the container; the apps take it and read nothing of it
/// yet.
/// </summary>
public sealed class Login;
