/*
 * Builds the account management screen in code as a five-row grid holding an intro line, the bound
 * user email, a description, and logout and delete-account buttons. Visible strings come from the
 * localization manager, colours and button styles come from dynamic resources, and the email and
 * both button commands come from bindings. Those bindings resolve against the page's
 * BindingContext, so the object it is given must expose UserEmail, LogoutCommand and
 * DeleteAccountCommand.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;
using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.Views.Settings.AccountManagement;

public class AccountManagementPage : AppBaseContentPage
{
    public AccountManagementPage()
    {
        // Texts are read once here as plain strings, so a later language change does not update
        // them on this page.
        Title = LocalizationResourceManager.Instance["Account_Management_Title"];
        
        // Only row 3 is Star, so it takes all the spare height and pushes the two buttons to the
        // bottom of the screen.
        Grid rootGrid = new Grid
        {
            RowDefinitions =
                new RowDefinitionCollection(
                    new RowDefinition(GridLength.Auto), // Intro message
                    new RowDefinition(GridLength.Auto),  // User email
                    new RowDefinition(GridLength.Auto),  // Description
                    new RowDefinition(GridLength.Star), // Logout Button
                    new RowDefinition(GridLength.Auto) // Delete Account Button
                ),
            Padding = 25,
            BackgroundColor = Colors.Transparent
        };

        Label accountManagementLabel = new Label
        {
            Text = LocalizationResourceManager.Instance["Account_Management_Intro_Message"],
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(0,0,0,5)
        };
        // A dynamic resource, unlike a one-off lookup, follows later changes to the resource
        // dictionary, such as a theme swap.
        accountManagementLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
        Grid.SetRow(accountManagementLabel, 0);

        rootGrid.Children.Add(accountManagementLabel);
        
        Label userLabel = new Label
        {
            Text = LocalizationResourceManager.Instance["Account_Management_Description_Message"],
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };
        userLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
        Grid.SetRow(userLabel, 2);
        
        rootGrid.Children.Add(userLabel);

        // End alignment inside the stretched Star row puts this button just above the delete
        // button rather than at the top of its row.
        Button logoutButton = new Button
        {
            Text = LocalizationResourceManager.Instance["Logout"],
            VerticalOptions = LayoutOptions.End,
            Margin = new Thickness(25,0,25,10),
            HeightRequest = 40,
            TextTransform = TextTransform.None,
        };
        Grid.SetRow(logoutButton, 3);
        logoutButton.SetBinding(Button.CommandProperty, "LogoutCommand");
        // The colours set directly below are local values, so they override any setters the style
        // has for the same properties.
        logoutButton.SetDynamicResource(VisualElement.StyleProperty, "SecondaryButtonStyle");
        logoutButton.SetDynamicResource(Button.TextColorProperty, "PrimaryContentColor");
        logoutButton.SetDynamicResource(Button.BorderColorProperty, "ControlEventsColor");

        rootGrid.Children.Add(logoutButton);
        
        Button deleteAccountButton = new Button
        {
            Text = LocalizationResourceManager.Instance["Delete_Account_Title"],
            Margin = new Thickness(25,0,25,0),
            HeightRequest = 40,
            TextTransform = TextTransform.None,
        };
        Grid.SetRow(deleteAccountButton, 4);
        deleteAccountButton.SetBinding(Button.CommandProperty, "DeleteAccountCommand");
        deleteAccountButton.SetDynamicResource(VisualElement.StyleProperty, "SecondaryButtonStyle");
        deleteAccountButton.SetDynamicResource(Button.TextColorProperty, "PrimaryContentColor");
        deleteAccountButton.SetDynamicResource(Button.BorderColorProperty, "ControlEventsColor");

        rootGrid.Children.Add(deleteAccountButton);

        // This label is added last but shows in row 1, between the intro and the description,
        // because the grid places children by their row and not by insertion order.
        Label userNameLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 0, 20)
        };
        userNameLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
        Grid.SetRow(userNameLabel, 1);
        
        // If the binding path cannot be resolved, the label stays empty rather than throwing.
        userNameLabel.SetBinding(Label.TextProperty, "UserEmail");
        
        rootGrid.Children.Add(userNameLabel);
        
        Content = rootGrid;
    }
}
