using EventArgs = System.EventArgs;
using EventHandler = System.EventHandler;
using System.Collections.Generic;
using Solribex.Presentation.View.UseCase;

namespace Solribex.Presentation.View;

/// <summary>
/// The stack of screens: a pushed screen becomes the current one, and going back returns to the one
/// before it.
/// </summary>
public sealed class NavigationController
{
    private readonly Stack<object> screens = new();

    /// <summary>
    /// Raised after the current screen changes.
    /// </summary>
    public event EventHandler? Changed;

    /// <summary>
    /// The model of the current screen; null before the first push.
    /// </summary>
    public object? Current => screens.TryPeek(out object? screen) ? screen : null;

    public bool CanGoBack => screens.Count > 1;

    /// <summary>
    /// Shows the model that the presenter makes of the input; the task ends once it is the current
    /// screen.
    /// </summary>
    public Task PushAsync<TModel, TInput>(PresenterBase<TModel, TInput, Void> presenter, TInput input)
    {
        screens.Push(presenter.Present(input)!);
        Changed?.Invoke(this, EventArgs.Empty);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Returns to the screen before the current one; the first screen stays.
    /// </summary>
    public void GoBack()
    {
        if (CanGoBack)
        {
            screens.Pop();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
