using System;
using System.Collections.Generic;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Notifications;

/// <summary>
/// A list of text actions: picking one closes the alert, then reports its index to the callback (so a dialog the
/// callback opens is not the one closed); cancel only closes it.
/// </summary>
public class ActionAlertViewModel : BaseViewModel
{
    private readonly List<string> _actions;
    private readonly Action<int> _callback;
    private readonly Action _close;
    private string _inputAsString;

    public ActionAlertViewModel(List<string> actions, Action<int> callback, string title, string cancelButtonText, Action close)
    {
        _actions = actions;
        _callback = callback;
        _close = close;
        Title = title;
        Actions = actions;
        CancelButtonText = cancelButtonText;

        // Without a close action CancelCommand stays null and cancel does nothing.
        if (close != null)
        {
            CancelCommand = new Command(_ => close());
        }
    }

    public string Title { get; set; }
    public List<string> Actions { get; set; }
    public string CancelButtonText { get; set; }
    public ICommand CancelCommand { get; set; }

    /// <summary>
    /// Index of the picked text in the actions; the first match wins when texts repeat.
    /// </summary>
    public int Input => _actions.IndexOf(InputAsString);

    public string InputAsString
    {
        get => _inputAsString;
        set
        {
            _inputAsString = value;
            // Null or a text not in the list closes nothing and skips the callback.
            if (Input < 0)
            {
                return;
            }

            _close?.Invoke();
            _callback(Input);
        }
    }
}
