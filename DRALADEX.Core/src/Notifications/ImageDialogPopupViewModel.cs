using System;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Notifications;

/// <summary>
/// A message with an image and one confirm button.
/// </summary>
public class ImageDialogPopupViewModel : BaseViewModel
{
    public ImageDialogPopupViewModel(string message, string imageSource, string confirmButtonText, Action confirm)
    {
        Message = message;
        ImageSource = imageSource;
        ConfirmButtonText = confirmButtonText;

        // With a null action the command stays null, so no handler runs for the tap.
        if (confirm != null)
        {
            ConfirmCommand = new Command(_ => confirm.Invoke());
        }
    }

    public string Message { get; set; }
    public string ImageSource { get; set; }
    public string ConfirmButtonText { get; set; }
    public ICommand ConfirmCommand { get; set; }
}
