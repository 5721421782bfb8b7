using System.Collections.Generic;

namespace Solribex.Framework.Infraestrutura.Diagnostics;

/// <summary>
/// Keeps log entries. A level asked for means that level and those more severe than it.
/// </summary>
public interface LogStorage
{
    void AddEntry(EventEntry entry);

    IEnumerable<EventEntry> GetEvents();

    IEnumerable<EventEntry> GetEvents(EventLevel minimumLevel);
}

/// <summary>
/// One log entry: its level and its text.
/// </summary>
public sealed record EventEntry(EventLevel Level, string Text)
{
    public override string ToString() => $"[{Level}] {Text}";
}
