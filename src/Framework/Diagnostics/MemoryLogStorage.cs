using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Solribex.Framework.Infraestrutura.Diagnostics;
using Solribex.Validation;

namespace Solribex.Infraestrutura.Diagnostics;

/// <summary>
/// Keeps in memory the entries at or above minLevel; Critical is the most severe level, Verbose the
/// least.
/// </summary>
public sealed class MemoryLogStorage(EventLevel minLevel) : LogStorage
{
    private readonly ConcurrentQueue<EventEntry> entries = new();

    public void AddEntry(EventEntry entry)
    {
        Requires.NotNull(entry, nameof(entry));
        if (entry.Level <= minLevel)
        {
            entries.Enqueue(entry);
        }
    }

    public IEnumerable<EventEntry> GetEvents() => GetEvents(EventLevel.Verbose);

    public IEnumerable<EventEntry> GetEvents(EventLevel minimumLevel) =>
        entries.Where(entry => entry.Level <= minimumLevel).ToArray();
}
