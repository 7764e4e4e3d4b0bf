/*
 * Backs an alert listing selectable actions: assigning InputAsString finds that item's position in
 * the constructor's list, passes the index to the callback, then runs the close action, which
 * Cancel also uses.
 */
using System;
using System.Collections.Generic;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.DigitalAssistant.Chat.MenuEntries;
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Notifications;

public class ActionAlertRowItemViewModel : BaseViewModel
{
    private readonly List<SettingsMenuRowItem> _actions;
    private SettingsMenuRowItem _inputAsString;
    private readonly Action<int> _callback;

    public ActionAlertRowItemViewModel(List<SettingsMenuRowItem> actions, Action<int> callback, string title, string cancelButtonText, Action close)
    {
        _actions = actions;
        _callback = callback;
        Title = title;
        Actions = actions;
        _close = close;
        CancelButtonText = cancelButtonText;

        // Without a close action, CancelCommand stays null.
        if(close != null)
        {
            CancelCommand = new Command(_ => close());
        }
    }

    public string Title { get; set; }
    public List<SettingsMenuRowItem> Actions { get; set; }

    /// <summary>
    /// This is recomputed on each read from the constructor's list, not from Actions, and is -1
    /// when the item is null or absent.
    /// </summary>
    public int Input => _actions.IndexOf(InputAsString);

    public string CancelButtonText { get; set; }

    public SettingsMenuRowItem InputAsString
    {
        get => _inputAsString;
        set
        {
            _inputAsString = value;
            // Items not in the list are stored but fire neither the callback nor close.
            if (Input < 0)
            {
                return;
            }

            _callback(Input);
            _close?.Invoke();
        }
    }
    
    public ICommand CancelCommand { get; set; }
    private readonly Action _close;
}
