/*
 * Sets up the Avalonia application. After XAML loading, it gives a desktop lifetime a
 * WindowInicial, or a single-view lifetime a ViewInicial. Only when login is true does it then
 * hook process-wide exception handlers and run the Startup resolved from the container. The
 * parameterless constructor builds its own container and turns login off, so that path shows the
 * first screen and stops. Unhandled exceptions are appended to a timestamped text file and then
 * reported in a MessageDialog.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using Solribex.Apresentacao.Avalonia;
using Solribex.Apresentacao.Avalonia.Preview;
using Solribex.Maquina.Apresentacao.ModeloApresentacao;
using Solribex.Maquina.Controladores.Startup.DependencyInversion;
using Solribex.Threading;
using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Presentation.View;
using System;
using System.IO;
using Avalonia.Themes.Fluent;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Maquina.Controladores.Startup;

public class App : ApplicationPreview
{
    /// <summary>
    /// When false, OnFrameworkInitializationCompleted returns right after assigning the first
    /// screen, with no exception hooks and no Startup run.
    /// </summary>
    private readonly bool login;
    /// <summary>
    /// Resolved from the container on the first logged exception and reused afterwards, as is
    /// synchronizationContext.
    /// </summary>
    private MessageDialog messageDialog;
    private SynchronizationContext synchronizationContext;

    public App(Container container, bool login = true)
        : base(container)
    {
        this.login = login;
    }

    public App()
        : this(new ApresentacaoAplicativosContainerBuilder().Build(), false)
    {
        login = false;
    }

    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
    }

    public override async void OnFrameworkInitializationCompleted()
    {
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            desktop.MainWindow = new WindowInicial();
        }
        else if (ApplicationLifetime is ISingleViewApplicationLifetime singleViewPlatform)
        {
            singleViewPlatform.MainView = new ViewInicial();
        }

        base.OnFrameworkInitializationCompleted();

        if (!login)
        {
            return;
        }

        // Hooked before Startup runs, so exceptions raised during startup are already handled.
        LogExceptions();
        Solribex.Maquina.Apresentacao.ModeloApresentacao.Startup startup = Container.Resolve<Solribex.Maquina.Apresentacao.ModeloApresentacao.Startup>();
        await startup.Executar().WithSync();
    }

    private void LogExceptions()
    {
        AppDomain.CurrentDomain.UnhandledException +=
            async delegate (object _, UnhandledExceptionEventArgs e)
            {
                await LogExceptionToFile(e.ExceptionObject as Exception).WithSync();
            };

        TaskScheduler.UnobservedTaskException +=
            delegate (object _, UnobservedTaskExceptionEventArgs e)
            {
                // A TimeoutException wrapped as the inner exception is left unobserved. Every
                // other unobserved task exception is marked observed here without being written to
                // the log file.
                if (e.Exception.InnerException is TimeoutException)
                {
                    return;
                }

                e.SetObserved();
            };
    }

    /// <summary>
    /// Loga a exception no arquivo
    /// </summary>
    /// <param name="ex">Exception</param>
    private async Task LogExceptionToFile(Exception? ex)
    {
        if (ex is null)
        {
            return;
        }

        // Named from local time to the second and opened for appending below, so exceptions within
        // the same second share one file.
        string filepath = $"exception_log_{DateTime.Now:yyyyMMdd_HHmmss}.txt";

        bool isWindowsOrMac = RuntimeInformation.IsOSPlatform(OSPlatform.Windows)
                              || RuntimeInformation.IsOSPlatform(OSPlatform.OSX);

        // On any OS other than Windows or macOS, the file goes into this fixed directory, which is
        // created first if missing. On Windows and macOS the bare name is relative to the current
        // directory.
        if (!isWindowsOrMac)
        {
            string logsPath = "/storage/self/primary/Logs";
            Directory.CreateDirectory(logsPath);
            filepath = $"{logsPath}/{filepath}";
        }

        synchronizationContext ??= Container.Resolve<SynchronizationContext>();
        messageDialog ??= Container.Resolve<MessageDialog>();

        using (StreamWriter writer = new StreamWriter(filepath, true))
        {
            await writer.WriteLineAsync("--------- Exception ---------").NoSync();
            await writer.WriteLineAsync($"Time: {DateTime.Now}").NoSync();
            await writer.WriteLineAsync("Message: " + ex.Message).NoSync();
            await writer.WriteLineAsync("StackTrace: " + ex.StackTrace).NoSync();
            await writer.WriteLineAsync("-----------------------------").NoSync();
        }

        // The file is written before switching to the resolved context, so only the dialog depends
        // on that context.
        await ContextSwitcher.SwitchTo(synchronizationContext);

        // Shows the inner exception's message when there is one, while the file keeps the outer
        // message and stack trace.
        string message = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
        await messageDialog.ShowAsync("Message: " + message, "Exception", EventLevel.Error).NoSync();
    }
}
