using Microsoft.Maui.Controls;
using Mopups.Pages;
using DRALADEX.Core.ViewModels.UserStatisficationPopup;

namespace DRALADEX.Core.Views.UserSatisfaction;

public partial class UserSatisfactionPopUp : PopupPage
{
    public UserSatisfactionPopUp(UserSatisfactionPopupViewModel userSatisfactionPopupViewModel)
    {
        // The binding context is set before InitializeComponent, so the XAML bindings resolve
        // against this view model as soon as they are created.
        BindingContext = userSatisfactionPopupViewModel;
        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        // Return true to prevent the popup from being closed automatically by back button
        return true;
    }
}
