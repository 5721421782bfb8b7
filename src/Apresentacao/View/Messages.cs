using System.Globalization;

namespace Solribex.Presentation.View;

/// <summary>
/// Resource class of the navigation and dialog texts; holds the culture they are read in.
/// </summary>
public static class Messages
{
    public static CultureInfo? Culture { get; set; }
}
