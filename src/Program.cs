using System;
using Avalonia;
using Solribex.Maquina.Controladores.Startup.DependencyInversion;

namespace Solribex.Maquina.Controladores.Startup;

public static class Program
{
    /// <summary>
    /// Starts the app over the built container, with login, in a desktop window.
    /// </summary>
    [STAThread]
    public static void Main(string[] args) =>
        Configurar(AppBuilder.Configure(() => new App(new ApresentacaoAplicativosContainerBuilder().Build())))
            .StartWithClassicDesktopLifetime(args);

    /// <summary>
    /// The previewer's entry: the parameterless App, without login or start-up.
    /// </summary>
    public static AppBuilder BuildAvaloniaApp() => Configurar(AppBuilder.Configure<App>());

    private static AppBuilder Configurar(AppBuilder builder) => builder.UsePlatformDetect().WithInterFont().LogToTrace();
}
