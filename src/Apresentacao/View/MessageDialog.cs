namespace Solribex.Presentation.View;

/// <summary>
/// Shows a message to the user; the task ends when the user closes it.
/// </summary>
public interface MessageDialog
{
    Task ShowAsync(string message, string title, EventLevel level);
}
