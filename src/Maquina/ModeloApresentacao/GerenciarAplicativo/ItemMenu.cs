using System;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;

/// <summary>
/// One entry of a menu: its text and what choosing it does.
/// </summary>
public sealed class ItemMenu(string texto, Func<Task> acao)
{
    public string Texto => texto;

    public Task Executar() => acao();
}
