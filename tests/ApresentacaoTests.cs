/*
 * Drives the app headlessly through its real windows and clicks. The assembly attribute makes this
 * class the Avalonia test application, so every test starts with the parameterless previewer App
 * from BuildAvaloniaApp. Tests that need screens build a second App with the container through
 * Iniciar. Clicar and Textos search the visual tree for visible buttons and text blocks, and both
 * call Atualizar first, so each assertion sees the screen only after the work queued by the
 * previous click has run and the layout has been updated.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Threading;
using Avalonia.VisualTree;
using Solribex.Apresentacao.Avalonia;
using Solribex.Maquina.Controladores.Startup.DependencyInversion;
using Solribex.Presentation.View;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(Solribex.Maquina.Controladores.Startup.Tests.ApresentacaoTests))]

namespace Solribex.Maquina.Controladores.Startup.Tests;

public class ApresentacaoTests
{
    /// <summary>
    /// The headless test framework finds this method through the assembly attribute, and it reuses
    /// Program's previewer builder, so Application.Current in each test is an App that never ran
    /// start-up.
    /// </summary>
    public static AppBuilder BuildAvaloniaApp() => Program.BuildAvaloniaApp().UseHeadless(new AvaloniaHeadlessPlatformOptions());

    [AvaloniaFact]
    public void PreviewerAppRunsNoStartup()
    {
        App app = Assert.IsType<App>(Application.Current);

        // Without start-up nothing has been pushed, so the navigation controller has no current
        // presenter.
        Assert.Null(app.Container.Resolve<NavigationController>().Current);
    }

    [AvaloniaFact]
    public void StartShowsTheSevenAppsAndOpeningOneShowsItsMaintenanceScreenUntilBack()
    {
        Window janela = Iniciar().MainWindow!;

        // The home title is the only other text outside a button, so it is filtered out; Equal
        // also checks that the names appear in this order in the visual tree.
        Assert.Equal(
            ["Colheita Florestal", "Cultivador", "Lado a Lado", "Operação", "Operador", "Plantio de Sementes", "Silvicultura"],
            Textos(janela).Where(texto => texto != "Aplicativos"));
        // Index 1 selects the second visible Abrir button, and the next assertion shows that this
        // button opens Cultivador.
        Clicar(janela, "Abrir", 1);
        Assert.Equal(["Cultivador", "Em manutenção"], Textos(janela));
        Clicar(janela, "Voltar");
        Assert.Contains("Plantio de Sementes", Textos(janela));
    }

    [AvaloniaFact]
    public void ConfigurationAndReportEntriesShowTheAppsWarningDialog()
    {
        Window janela = Iniciar().MainWindow!;
        // Records every window that opens while the class handler is attached; the using disposes
        // the handler when the test ends.
        List<Window> abertas = [];
        using IDisposable handler = Window.WindowOpenedEvent.AddClassHandler<Window>((window, _) => abertas.Add(window));

        // Index 3 selects the fourth visible Configuração button, and the title checked next shows
        // that it belongs to Operação.
        Clicar(janela, "Configuração", 3);
        Assert.Equal("Operação: Configuração", Textos(janela)[0]);
        Clicar(janela, "Instalação");
        // Single requires that exactly one window opened, and that it is the message dialog.
        Window dialogo = Assert.IsType<MessageDialogWindow>(Assert.Single(abertas));
        Assert.Equal("Configuracao", dialogo.Title);
        Assert.Equal(["Warning", "Tela de Configuracao Instalacao"], Textos(dialogo));
        Clicar(dialogo, "OK");
        Assert.False(dialogo.IsVisible);

        Clicar(janela, "Voltar");
        Clicar(janela, "Relatórios", 6);
        Clicar(janela, "Alarmes");
        // Index 1 is the second window opened, the dialog from Relatórios.
        dialogo = Assert.IsType<MessageDialogWindow>(abertas[1]);
        Assert.Equal("Relatorio", dialogo.Title);
        Assert.Equal(["Warning", "Tela de Relatorio Alarmes"], Textos(dialogo));
    }

    /// <summary>
    /// Starts App with login as Program does, in a desktop lifetime, and shows its window.
    /// </summary>
    private static IClassicDesktopStyleApplicationLifetime Iniciar()
    {
        ClassicDesktopStyleApplicationLifetime desktop = new();
        App app = new(new ApresentacaoAplicativosContainerBuilder().Build()) { ApplicationLifetime = desktop };
        app.OnFrameworkInitializationCompleted();
        desktop.MainWindow!.Show();
        return desktop;
    }

    private static void Clicar(Window janela, string texto, int indice = 0)
    {
        Atualizar(janela);
        Button botao = janela.GetVisualDescendants().OfType<Button>()
            .Where(botao => botao.IsEffectivelyVisible && Equals(botao.Content, texto)).ElementAt(indice);
        // MouseDown and MouseUp on the window take window coordinates, so the button's centre is
        // translated into the window's space.
        Point centro = botao.TranslatePoint(new Point(botao.Bounds.Width / 2, botao.Bounds.Height / 2), janela)!.Value;
        janela.MouseDown(centro, MouseButton.Left);
        janela.MouseUp(centro, MouseButton.Left);
        // Runs the jobs that the click queued, such as navigation or opening a dialog.
        Dispatcher.UIThread.RunJobs();
    }

    private static List<string> Textos(Window janela)
    {
        Atualizar(janela);
        // Text blocks inside buttons are skipped so that button labels stay out of the list, and a
        // null Text becomes an empty string.
        return janela.GetVisualDescendants().OfType<TextBlock>()
            .Where(texto => texto.IsEffectivelyVisible && texto.FindAncestorOfType<Button>() is null)
            .Select(texto => texto.Text ?? string.Empty).ToList();
    }

    private static void Atualizar(Window janela)
    {
        // Pending UI jobs run before the layout update, so the tree being measured already holds
        // their changes.
        Dispatcher.UIThread.RunJobs();
        janela.UpdateLayout();
    }
}
