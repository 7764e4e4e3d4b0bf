/*
 * Shows a chat history in the ChatHistory list. Setting History installs a template selector and
 * hands the collection over as the list's items. The selector picks a suggestion, user or
 * assistant template for each element. Each template is wrapped in a ViewCell whose TemplatedView
 * builds the content, so the content binds to its element through Parent.BindingContext. An image
 * message template follows the same pattern: its image binds to the element's ImageUri and its
 * taps to InteractionCommand.
 */
using System.Collections;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.Enums;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.CustomControls
{
    public partial class ChatView : ContentView
    {
        public Color PrimaryColor { get; set; }

        public IEnumerable History
        {
            get => (IEnumerable)GetValue(HistoryProperty);
            set => SetValue(HistoryProperty, value);
        }

        public static readonly BindableProperty PrimaryColorProperty = BindableProperty.Create(nameof(PrimaryColor), typeof(Color), typeof(ChatView), Color.FromHex("#FF0000"), BindingMode.OneWay);

        /// <summary>
        /// The bound chat elements are what the history list shows, each in the template of its kind.
        /// </summary>
        public static readonly BindableProperty HistoryProperty = BindableProperty.Create(nameof(History), typeof(IEnumerable), typeof(ChatView), default(IEnumerable), BindingMode.OneWay,
            propertyChanged: (chat, oldHistory, newHistory) =>
            {
                ((ChatView)chat).ChatHistory.ItemTemplate = new ElementTemplateSelector((ChatView)chat);
                ((ChatView)chat).ChatHistory.ItemsSource = (IEnumerable)newHistory;
            });

        /// <summary>
        /// A suggestion shows as its button, the user's own lines in the user's bubble, every other element in the
        /// assistant's bubble.
        /// </summary>
        private sealed class ElementTemplateSelector : DataTemplateSelector
        {
            private readonly DataTemplate _suggestion;
            private readonly DataTemplate _user;
            private readonly DataTemplate _assistant;

            /// <summary>
            /// The chat's templates are read once, here, so a later change to them shows only after
            /// the next History change.
            /// </summary>
            public ElementTemplateSelector(ChatView chat)
            {
                _suggestion = InCell(chat.SuggestionDataTemplate);
                _user = InCell(chat._userDataTemplate);
                _assistant = InCell(chat._assistantDataTemplate);
            }

            /// <summary>
            /// The suggestion test comes first. A ChatElement whose Source is Local gets the user
            /// bubble, and anything else, including null or other types, gets the assistant's.
            /// </summary>
            protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
                item is SuggestionChatElement ? _suggestion : item is ChatElement { Source: ChatElementSource.Local } ? _user : _assistant;

            // the templates read their element from the templated view's parent (TemplateBinding Parent.BindingContext)
            private static DataTemplate InCell(DataTemplate template) =>
                new DataTemplate(() => new ViewCell { View = new TemplatedView { ControlTemplate = new ControlTemplate(() => template.CreateContent()) } });
        }

        private static DataTemplate CreateImageMessageTemplate()
        {
            return new DataTemplate(() =>
            {
                var container = new ContentView();
                // The element is taken from the templated view's parent, so the image bindings
                // below resolve against it.
                container.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));

                var image = new Image
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Aspect = Aspect.AspectFit
                };
                image.SetBinding(Image.SourceProperty, "ImageUri");
                // As a dynamic resource, the style follows later changes to FramelessImageStyle in
                // the resources.
                image.SetDynamicResource(VisualElement.StyleProperty, "FramelessImageStyle");

                var tapGestureRecognizer = new TapGestureRecognizer();
                // A tap runs the element's InteractionCommand, since the recognizer shares the
                // image's binding context.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "InteractionCommand");
                image.GestureRecognizers.Add(tapGestureRecognizer);

                container.Content = image;
                return container;
            });
        }
    }
}
