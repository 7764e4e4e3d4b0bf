using Xamarin.Forms;

namespace FoundationUI.Core.Notifications
{
    /// <summary>
    /// The view of a <see cref="DescriptionContentViewModel"/> inside a notification: its description text.
    /// </summary>
    public class PopupDescriptionContentWidget : ContentView
    {
        public PopupDescriptionContentWidget()
        {
            var description = new Label { HorizontalTextAlignment = TextAlignment.Center };
            description.SetBinding(Label.TextProperty, nameof(DescriptionContentViewModel.Description));
            Content = description;
        }
    }
}
