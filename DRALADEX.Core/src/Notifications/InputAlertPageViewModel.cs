using System;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Notifications;

/// <summary>
/// Asks the user for a text: confirm hands the typed input to the callback, then closes the alert.
/// </summary>
public class InputAlertPageViewModel : BaseViewModel
{
    public InputAlertPageViewModel(string message, string title, string buttonText, Action<string> inputCallback, Action close)
    {
        Message = message;
        Title = title;
        ButtonText = buttonText;
        ConfirmCommand = new Command(_ =>
        {
            inputCallback?.Invoke(Input);
            close?.Invoke();
        });
    }

    public string Message { get; set; }
    public string Title { get; set; }
    public string ButtonText { get; set; }
    public string Input { get; set; }
    public ICommand ConfirmCommand { get; set; }
}
