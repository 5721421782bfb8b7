using Avalonia.Controls;

namespace Solribex.Apresentacao.Avalonia;

/// <summary>
/// The Avalonia message dialog: a window with the title, the level and the message, closed by OK.
/// </summary>
public partial class MessageDialogWindow : Window
{
    public MessageDialogWindow(string message, string title, EventLevel level)
    {
        InitializeComponent();
        Title = title;
        Nivel.Text = level.ToString();
        Mensagem.Text = message;
        Ok.Click += (_, _) => Close();
    }
}
