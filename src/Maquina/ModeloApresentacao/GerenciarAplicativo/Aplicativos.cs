using System.Collections.Generic;
using System.Linq;
using Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo.Aplicativos;
using Solribex.Presentation.View.UseCase;

namespace Solribex.Maquina.Apresentacao.ModeloApresentacao.GerenciarAplicativo;

/// <summary>
/// The home screen: every registered app, each with its open, configuration and report entries.
/// </summary>
public sealed record ModeloApresentacaoAplicativos(IReadOnlyList<Aplicativo> Aplicativos);

public sealed class PresenterAplicativos(IEnumerable<Aplicativo> aplicativos) : PresenterBase<ModeloApresentacaoAplicativos, Void, Void>
{
    public override ModeloApresentacaoAplicativos Present(Void input) => new(aplicativos.ToList());
}
