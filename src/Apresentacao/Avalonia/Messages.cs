using System.Globalization;

namespace Solribex.Apresentacao.Avalonia;

/// <summary>
/// Resource class of the Avalonia views' texts; holds the culture they are read in.
/// </summary>
public static class Messages
{
    public static CultureInfo? Culture { get; set; }
}
