/*
 * Builds the notification layout in code, with no XAML. A centred white stack holds, from top to
 * bottom, the header image, the bold title, the inherited ContentLayout and a horizontal row of
 * two footer buttons. Every part binds by property path against the notification view model that
 * becomes the binding context, so nothing is pushed from code after construction. The event
 * trigger added last runs its action each time a new notification arrives as binding context.
 */
using Xamarin.Forms;

namespace FoundationUI.Core.Notifications
{
    /// <summary>
    /// The view of a <see cref="CenteredNotificationViewModel"/>: header image and title, the content views resolved for
    /// its content view models, and up to two footer buttons.
    /// </summary>
    public class CenteredNotificationView : NotificationView
    {
        public CenteredNotificationView()
        {
            var headerImage = new Image { HorizontalOptions = LayoutOptions.Center };
            headerImage.SetBinding(Image.SourceProperty, "PopupHeaderViewModel.HeaderImageSource");

            var headerTitle = new Label { HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold };
            headerTitle.SetBinding(Label.TextProperty, "PopupHeaderViewModel.Title");

            var footer = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
            // The footer row as a whole hides when IsFooterVisible is false. Each button also
            // hides on its own when its button view model is null.
            footer.SetBinding(IsVisibleProperty, nameof(NotificationViewModel.IsFooterVisible));
            // Both footer slots are always created. A notification with fewer buttons leaves that
            // slot's path null, and NotNullConverter hides the button.
            footer.Children.Add(CreateFooterButton("PopupFooterViewModel.PopupFooterButtonViewModel1"));
            footer.Children.Add(CreateFooterButton("PopupFooterViewModel.PopupFooterButtonViewModel2"));

            var layout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(20),
                BackgroundColor = Color.White
            };
            layout.Children.Add(headerImage);
            layout.Children.Add(headerTitle);
            // ContentLayout comes from NotificationView. This view only places it between the
            // title and the footer.
            layout.Children.Add(ContentLayout);
            layout.Children.Add(footer);
            Content = layout;

            // The content views are created for the content view models whenever the notification changes.
            var trigger = new EventTrigger { Event = nameof(BindingContextChanged) };
            trigger.Actions.Add(new NotificationChangedTriggerAction());
            Triggers.Add(trigger);
        }

        private static Button CreateFooterButton(string path)
        {
            var button = new Button();
            // Visibility binds to the button view model itself, not to one of its properties, so a
            // missing view model gives false. Text and Command then resolve against null and stay
            // unset.
            button.SetBinding(IsVisibleProperty, path, converter: new NotNullConverter());
            button.SetBinding(Button.TextProperty, path + "." + nameof(PopupFooterButtonViewModel.Text));
            button.SetBinding(Button.CommandProperty, path + "." + nameof(PopupFooterButtonViewModel.Command));
            return button;
        }

        /// <summary>
        /// Maps any value to whether it is non-null. It works one way only, as ConvertBack throws.
        /// </summary>
        private class NotNullConverter : IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => value != null;

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) =>
                throw new System.NotSupportedException();
        }
    }
}
