using Solribex.Framework.Infraestrutura.Diagnostics;
using Solribex.Infraestrutura.Diagnostics;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Startup;
/// <summary>
/// Keeps each entry in an inner storage, which GetEvents reads, and forwards it as text through
/// LogEvent.
/// </summary>
public class MemoryLogStorageWithEvents : LogStorage
{
    public delegate void LogEventHandlerDelegate(string log);
    public event LogEventHandlerDelegate? LogEvent;

    private readonly MemoryLogStorage memoryLogStorage;

    public MemoryLogStorageWithEvents()
        : this(EventLevel.Verbose)
    {
    }

    public MemoryLogStorageWithEvents(EventLevel minLevel)
    {
        // minLevel only affects the inner storage used for queries, not which entries raise
        // LogEvent.
        memoryLogStorage = new MemoryLogStorage(minLevel);
    }

    public void AddEntry(EventEntry entry)
    {
        Requires.NotNull(entry, nameof(entry));
        memoryLogStorage.AddEntry(entry);
        // With no subscribers the entry is only stored.
        LogEvent?.Invoke(entry.ToString());
    }

    public System.Collections.Generic.IEnumerable<EventEntry> GetEvents()
    {
        return GetEvents(EventLevel.Verbose);
    }

    public System.Collections.Generic.IEnumerable<EventEntry> GetEvents(
    EventLevel minimumLevel)
    {
        return memoryLogStorage.GetEvents(minimumLevel);
    }

}
