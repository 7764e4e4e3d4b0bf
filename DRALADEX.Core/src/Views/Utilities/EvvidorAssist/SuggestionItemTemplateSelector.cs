/*
 * Chooses a data template for each chat suggestion item: each of the two suggestion types gets its
 * own template, and every other item gets the hidden template.
 */
using Component.DigitalAssistant.Chat;

namespace DRALADEX.Core.Views.Utilities.EvvidorAssist
{
    public class SuggestionItemTemplateSelector : Xamarin.Forms.DataTemplateSelector
    {
        public Xamarin.Forms.DataTemplate HiddenDataTemplate { get; set; }
        public Xamarin.Forms.DataTemplate SuggestionTemplate { get; set; }
        public Xamarin.Forms.DataTemplate SuggestionWithIconTemplate { get; set; }
        protected override Xamarin.Forms.DataTemplate OnSelectTemplate(object item, Xamarin.Forms.BindableObject container)
        {
            if (item is SuggestionChatElement)
            {
                return SuggestionTemplate;
            }

            // If an item matches both types, the earlier check wins.
            if (item is SuggestionWithIconChatElement)
            {
                return SuggestionWithIconTemplate;
            }

            // Null also lands here.
            return HiddenDataTemplate;
        }
    }
}
