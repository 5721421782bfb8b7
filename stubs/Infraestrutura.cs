// Stand-ins for the 3D map, the machine registry and the device router, which this start-up app only
// plugs in: each takes its callers' arguments and registers or does nothing.
using Solribex.Framework.Infraestrutura.DependencyInversion;

namespace Solribex.Mapa.CasosDeUso.DependencyInversion
{
    public sealed class Mapa3DContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Cadastro.Infraestrutura
{
    public sealed class CadastroContainerBuilder : ImmutableContainerBuilder
    {
        public CadastroContainerBuilder(int timeout)
            : base(new ContainerRegistration[0])
        {
        }
    }
}

namespace Solribex.Infraestrutura.Communication.Protocol.Stuffing
{
    public sealed class HeaderRouterConfigDefault
    {
        public HeaderRouterConfigDefault(int tentativas, int timeout, int intervalo, int expiracao)
        {
        }
    }
}
