// Stand-in for the vehicle navigation controller and its app, which this start-up app only plugs in: the registrations
// register nothing, the styles are empty and the resource class keeps only its culture.
using System.Globalization;
using Avalonia.Styling;
using Solribex.Framework.Infraestrutura.DependencyInversion;

namespace Solribex.Maquina.Controladores.AplicativoNavegacao.ModeloApresentacao.DependencyInversion
{
    public sealed class VeiculoAplicativoModeloApresentacaoContainerRegistrations() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.AplicativoNavegacao.Apresentacao.DependencyInversion
{
    public sealed class VeiculoAplicativoApresentacaoContainerRegistrations() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorNavegacao.ModeloApresentacao.DependencyInversion
{
    public sealed class VeiculoControladorModeloApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorNavegacao.Apresentacao.DependencyInversion
{
    public sealed class VeiculoControladorApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorNavegacao.Apresentacao.Componentes
{
    public sealed class VeiculoStyles : Styles;
}

namespace Solribex.Maquina.Controladores.ControladorNavegacao.ModeloApresentacao
{
    public static class StringsNavegacao
    {
        public static CultureInfo? Culture { get; set; }
    }
}
