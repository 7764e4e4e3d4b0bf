/*
 * Builds the consent page in code. Every binding path begins with ViewModel, so the binding
 * context must expose the consent view model through a ViewModel property, as BaseViewModelWrapper
 * does. The agreement sentence comes from AgreeProcess in three parts: the text before the link,
 * the link itself, and the text after it.
 */
using Xamarin.Forms;

namespace Component.DigitalAssistant.Forms.Views
{
    /// <summary>
    /// Asks for consent to the digital assistant's use of personal data: a check box, the
    /// agreement text with its personal data link, and the continue / cancel button of the
    /// wrapped consent view model.
    /// </summary>
    public class DigitalAssistantConsentPage : ContentPage
    {
        public DigitalAssistantConsentPage()
        {
            // The check box is an image whose picture the view model swaps; since an Image has no
            // command, a tap gesture carries it.
            var checkBox = new Image { Aspect = Aspect.AspectFit, WidthRequest = 24, HeightRequest = 24 };
            checkBox.SetBinding(Image.SourceProperty, "ViewModel.PersonalDataCheckBoxImage");
            var checkBoxTap = new TapGestureRecognizer();
            checkBoxTap.SetBinding(TapGestureRecognizer.CommandProperty, "ViewModel.PersonalDataCheckBoxClickCommand");
            checkBox.GestureRecognizers.Add(checkBoxTap);

            var agreeStart = new Label();
            // Entries 0 and 2 surround the link text at entry 1, so the sentence reads in order
            // with the link inline.
            agreeStart.SetBinding(Label.TextProperty, "ViewModel.AgreeProcess[0]");
            var personalDataLink = new Button();
            personalDataLink.SetBinding(Button.TextProperty, "ViewModel.AgreeProcess[1]");
            personalDataLink.SetBinding(Button.CommandProperty, "ViewModel.PersonalDataCommand");
            var agreeEnd = new Label();
            agreeEnd.SetBinding(Label.TextProperty, "ViewModel.AgreeProcess[2]");

            var continueCancelButton = new Button();
            continueCancelButton.SetBinding(Button.TextProperty, "ViewModel.ButtonText");
            continueCancelButton.SetBinding(Button.CommandProperty, "ViewModel.ContinueCancelButtonClickCommand");

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = 20,
                    Children =
                    {
                        new StackLayout
                        {
                            // Puts the check box beside the stacked agreement text, with the
                            // continue or cancel button below both.
                            Orientation = StackOrientation.Horizontal,
                            Children = { checkBox, new StackLayout { Children = { agreeStart, personalDataLink, agreeEnd } } }
                        },
                        continueCancelButton
                    }
                }
            };
        }
    }
}
