/*
 * Builds the visual templates for chat lines. Assistant and user messages become styled bubbles
 * that show a bound Message, and suggestions become buttons whose text and command come from the
 * item. Styles are applied as dynamic resources, so they pick up later changes to the resource
 * with the same key. The suggestion template gets its converter through FindStaticResource, which
 * searches this control's resources before the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace DRALADEX.Core.Views.CustomControls
{
    public partial class ChatView : ContentView
    {
        #region Assistant templates

        private DataTemplate _assistantDataTemplate = new DataTemplate(() =>
        {
            PancakeView lineParent = new PancakeView();
            lineParent.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
            lineParent.SetDynamicResource(VisualElement.StyleProperty, "AssistantLinePancakeStyle");
            Label lineLabel = new Label();
            lineLabel.SetDynamicResource(VisualElement.StyleProperty, "AssistantLineLabelStyle");
            lineLabel.SetBinding(Label.TextProperty, new Binding("Message"));
            lineParent.Content = new StackLayout() { Children = { lineLabel } };
            return lineParent;
        }
        );

        private DataTemplate _suggestionDataTemplate;

        /// <summary>
        /// The template is created lazily in a property rather than in a field initializer, because
        /// its factory calls the instance method FindStaticResource, and C# does not let a field
        /// initializer refer to instance members.
        /// </summary>
        private DataTemplate SuggestionDataTemplate => _suggestionDataTemplate ?? (_suggestionDataTemplate = new DataTemplate(() =>
        {
            var btn = new Button();
            btn.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
            btn.SetBinding(Button.TextProperty, new Binding("Suggestion"));
            btn.SetDynamicResource(VisualElement.StyleProperty, "SuggestionOptionTemplateStyle");
            // The converter is looked up every time the factory builds a button; if no resource
            // has this key, the lookup returns null.
            btn.SetBinding(Button.CommandProperty, new Binding("Interaction", converter: (IValueConverter)FindStaticResource("AsyncFuncToCommandConverter")));

            return new ContentView()
            {
                Content = btn
            };
        }
        ));

        private DataTemplate _userDataTemplate = new DataTemplate(() =>
        {
            PancakeView lineParent = new PancakeView();
            lineParent.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
            lineParent.SetDynamicResource(VisualElement.StyleProperty, "UserLinePancakeStyle");
            Label lineLabel = new Label();
            lineLabel.SetDynamicResource(VisualElement.StyleProperty, "UserLineLabelStyle");
            lineLabel.SetBinding(Label.TextProperty, new Binding("Message"));
            lineParent.Content = new StackLayout() { Children = { lineLabel } };

            ContentView contentView = new ContentView();
            contentView.Content = lineParent;

            return contentView;
        }
        );

        /// <summary>
        /// Local resources take precedence over application resources with the same key. The method
        /// returns null when neither dictionary holds the key or when both dictionaries are null.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                return value;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }
        #endregion
    }
}
