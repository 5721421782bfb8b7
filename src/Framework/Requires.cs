using System;

namespace Solribex.Validation;

/// <summary>
/// Checks of the arguments a method is given.
/// </summary>
public static class Requires
{
    /// <summary>
    /// Throws ArgumentNullException, naming the argument, when the value is null.
    /// </summary>
    public static void NotNull(object? value, string name) => ArgumentNullException.ThrowIfNull(value, name);
}
