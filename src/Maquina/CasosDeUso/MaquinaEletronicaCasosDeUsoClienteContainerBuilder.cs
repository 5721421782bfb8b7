using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Maquina.CasosDeUso.Servicos;

namespace Solribex.Maquina.CasosDeUso.Cliente.Infraestrutura.DependencyInversion;

/// <summary>
/// Registers the services' settings, one instance for the container. The two flags are taken from
/// the callers and select nothing here.
/// </summary>
public sealed class MaquinaEletronicaCasosDeUsoClienteContainerBuilder : ImmutableContainerBuilder
{
    public MaquinaEletronicaCasosDeUsoClienteContainerBuilder(bool remoto, bool debug)
        : base([CreateSingleton(new ConfiguracaoServicos())])
    {
    }
}
