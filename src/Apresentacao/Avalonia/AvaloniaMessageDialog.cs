using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Solribex.Presentation.View;

namespace Solribex.Apresentacao.Avalonia;

/// <summary>
/// Shows each message in a new MessageDialogWindow, modal over the main window when one is shown.
/// Call it on the UI thread.
/// </summary>
public sealed class AvaloniaMessageDialog : MessageDialog
{
    public Task ShowAsync(string message, string title, EventLevel level)
    {
        MessageDialogWindow janela = new(message, title, level);
        if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime { MainWindow: { IsVisible: true } principal })
        {
            return janela.ShowDialog(principal);
        }

        TaskCompletionSource fechada = new();
        janela.Closed += (_, _) => fechada.TrySetResult();
        janela.Show();
        return fechada.Task;
    }
}
