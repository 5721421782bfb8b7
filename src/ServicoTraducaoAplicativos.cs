/*
 * Switches the whole application's language at once. It sets the culture for the current thread
 * and as the default for other threads, then sets Culture on each resource string class so lookups
 * use it.
 */
using Solribex.Maquina.Apresentacao.ModeloApresentacao;
using System.Globalization;
using System.Threading;
using Solribex.Apresentacao.Avalonia.Assets;
using Solribex.Presentation.View;
using Solribex.Apresentacao.Avalonia;

namespace Solribex.Maquina.Controladores.Startup;

public class ServicoTraducaoAplicativos : ServicoTraducao
{
    public void Configurar(CultureInfo cultureInfo)
    {
        CultureInfo.CurrentCulture = cultureInfo;
        CultureInfo.CurrentUICulture = cultureInfo;
        Thread.CurrentThread.CurrentCulture = cultureInfo;
        Thread.CurrentThread.CurrentUICulture = cultureInfo;
        // These defaults apply to threads and tasks that have not set a culture of their own.
        CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
        CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;

        // A Culture set on a resource class overrides the thread's UI culture for its lookups, so
        // each class is set here to keep its strings in the chosen language.
        Strings.Culture = cultureInfo;
        GlobalText.Dialog.Culture = cultureInfo;
        GlobalText.GroupName.Culture = cultureInfo;
        Solribex.Presentation.View.Messages.Culture = cultureInfo;
        Solribex.Apresentacao.Avalonia.Messages.Culture = cultureInfo;
        StringsAvalonia.Culture = cultureInfo;
        ControladorPulverizacao.ModeloApresentacao.StringsLiquido.Culture = cultureInfo;
        ControladorNavegacao.ModeloApresentacao.StringsNavegacao.Culture = cultureInfo;
        ControladorFertil.ModeloApresentacao.StringsFertil.Culture = cultureInfo;
    }
}
