using Avalonia.Threading;
using Solribex.Framework.Infraestrutura.DependencyInversion;

namespace Solribex.Apresentacao.Avalonia.DependencyInversion;

/// <summary>
/// Registers the message dialog, the UI thread's synchronization context and the model→view lookup.
/// </summary>
public sealed class AvaloniaViewContainerBuilder() : ImmutableContainerBuilder(
[
    CreateSingleton<AvaloniaMessageDialog>().WithAbstractions(),
    CreateSingleton<SynchronizationContext>(_ => new AvaloniaSynchronizationContext()),
    CreateSingleton<LocalizadorView>(),
]);
