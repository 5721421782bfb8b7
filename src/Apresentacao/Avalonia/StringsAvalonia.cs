using System.Globalization;

namespace Solribex.Apresentacao.Avalonia.Assets;

/// <summary>
/// Resource class of the Avalonia assets' texts; holds the culture they are read in.
/// </summary>
public static class StringsAvalonia
{
    public static CultureInfo? Culture { get; set; }
}

/// <summary>
/// The resource classes shared by every app.
/// </summary>
public static class GlobalText
{
    /// <summary>
    /// Texts of the dialogs.
    /// </summary>
    public static class Dialog
    {
        public static CultureInfo? Culture { get; set; }
    }

    /// <summary>
    /// Names of the groups of settings.
    /// </summary>
    public static class GroupName
    {
        public static CultureInfo? Culture { get; set; }
    }
}
