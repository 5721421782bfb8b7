// Stand-in for the spraying (liquid) controller and its app, which this start-up app only plugs in: the registrations
// register nothing, the styles are empty and the resource class keeps only its culture.
using System.Globalization;
using Avalonia.Styling;
using Solribex.Framework.Infraestrutura.DependencyInversion;

namespace Solribex.Maquina.Controladores.AplicativoPulverizacao.Apresentacao.DependencyInversion
{
    public sealed class PulverizacaoAplicativoApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.AplicativoPulverizacao.ModeloApresentacao.DependencyInversion
{
    public sealed class PulverizacaoAplicativoModeloApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorPulverizacao.Apresentacao.DependencyInversion
{
    public sealed class LiquidoControladorApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorPulverizacao.ModeloApresentacao.DependencyInversion
{
    public sealed class LiquidoControladorModeloApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorPulverizacao.Apresentacao
{
    public sealed class LayoutStylesPulverizacao : Styles;
}

namespace Solribex.Maquina.Controladores.AplicativoPulverizacao.Apresentacao
{
    public sealed class StylesAplicativoPulverizacao : Styles;
}

namespace Solribex.Maquina.Controladores.ControladorPulverizacao.ModeloApresentacao
{
    public static class StringsLiquido
    {
        public static CultureInfo? Culture { get; set; }
    }
}
