using System;
using System.Runtime.CompilerServices;

namespace Solribex.Threading;

/// <summary>
/// Says where the code after an await goes on.
/// </summary>
public static class TaskSyncExtensions
{
    /// <summary>
    /// Goes on in the captured context, such as the UI thread.
    /// </summary>
    public static ConfiguredTaskAwaitable WithSync(this Task task) => task.ConfigureAwait(true);

    /// <summary>
    /// Goes on in any thread, off the captured context.
    /// </summary>
    public static ConfiguredTaskAwaitable NoSync(this Task task) => task.ConfigureAwait(false);
}

/// <summary>
/// Moves the rest of an async method to another synchronization context.
/// </summary>
public static class ContextSwitcher
{
    /// <summary>
    /// Awaiting the result goes on in the given context.
    /// </summary>
    public static SynchronizationContextAwaiter SwitchTo(SynchronizationContext context) => new(context);
}

public readonly struct SynchronizationContextAwaiter(SynchronizationContext context) : INotifyCompletion
{
    public bool IsCompleted => SynchronizationContext.Current == context;

    public SynchronizationContextAwaiter GetAwaiter() => this;

    public void OnCompleted(Action continuation) => context.Post(_ => continuation(), null);

    public void GetResult()
    {
    }
}
