// Stand-in for the fertiliser controller and its app, which this start-up app only plugs in: the registrations
// register nothing, the styles are empty and the resource class keeps only its culture.
using System.Globalization;
using Avalonia.Styling;
using Solribex.Framework.Infraestrutura.DependencyInversion;

namespace Solribex.Maquina.Controladores.AplicativoFertil.Apresentacao.DependencyInversion
{
    public sealed class FertilAplicativoApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.AplicativoFertil.ModeloApresentacao.DependencyInversion
{
    public sealed class FertilAplicativoModeloApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorFertil.Apresentacao.DependencyInversion
{
    public sealed class FertilControladorApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorFertil.ModeloApresentacao.DependencyInversion
{
    public sealed class FertilControladorModeloApresentacaoContainerRegistration() : ImmutableContainerBuilder(new ContainerRegistration[0]);
}

namespace Solribex.Maquina.Controladores.ControladorFertil.Apresentacao
{
    public sealed class LayoutStylesFertil : Styles;
}

namespace Solribex.Maquina.Controladores.AplicativoFertil.Apresentacao
{
    public sealed class StylesAplicativoFertil : Styles;
}

namespace Solribex.Maquina.Controladores.ControladorFertil.ModeloApresentacao
{
    public static class StringsFertil
    {
        public static CultureInfo? Culture { get; set; }
    }
}
