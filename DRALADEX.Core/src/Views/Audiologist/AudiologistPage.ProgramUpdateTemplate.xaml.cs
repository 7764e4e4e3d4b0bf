/*
 * Builds in code a card view: a ContentView wrapping a Frame whose Grid holds a tinted header row,
 * a message row and a full-width apply button. The Frame takes its binding context from the
 * templated parent's Parent. All child bindings (HeaderText, Message, InteractionCommand,
 * SettingUuid) resolve against that context. Styles and colors come from dynamic resources, so
 * they follow later changes to the resource dictionaries.
 */
using Microsoft.Extensions.DependencyInjection;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Views.Widgets;
using DRALADEX.DigitalAssistant.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.Audiologist
{
    public partial class AudiologistPage : AppBaseContentPage
    {
        private static object LoadProgramUpdateTemplate()
        {
            var container = new ContentView();

            var frame = new Frame();
            // TemplateBinding resolves against the templated parent, so the context is that
            // parent's Parent's BindingContext, not the one the frame would inherit.
            frame.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
            frame.SetDynamicResource(VisualElement.StyleProperty, "ProgramUpdateStyle");

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // Column 0 is a fixed 40-unit icon column, and column 1 takes the remaining width for
            // text.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            // The -8 margins pull the fill past the grid's left, top and right edges. Only the top
            // corners are rounded, so the band sits flush with the card's top.
            var headerBackground = new BoxView
            {
                CornerRadius = new CornerRadius(10, 10, 0, 0),
                Margin = new Thickness(-8, -8, -8, 0)
            };
            headerBackground.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryBackgroundControlsColor");
            Grid.SetColumnSpan(headerBackground, 2);
            grid.Children.Add(headerBackground);

            // With no row or column set, the icon lands at row 0, column 0 and draws above the
            // header fill that was added before it.
            var infoImage = new TintImage
            {
                Source = "Info_grey.png",
                Margin = new Thickness(5),
                Aspect = Aspect.AspectFit
            };
            grid.Children.Add(infoImage);

            var headerLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            headerLabel.SetDynamicResource(VisualElement.StyleProperty, "HeaderLabelStyle");
            headerLabel.SetBinding(Label.TextProperty, "HeaderText");
            Grid.SetColumn(headerLabel, 1);
            grid.Children.Add(headerLabel);

            var messageLabel = new Label();
            Grid.SetRow(messageLabel, 1);
            messageLabel.SetDynamicResource(VisualElement.StyleProperty, "AssistantLineLabelStyle");
            messageLabel.SetBinding(Label.TextProperty, "Message");
            Grid.SetColumn(messageLabel, 1);
            grid.Children.Add(messageLabel);

            var applyButton = new Button();
            Grid.SetRow(applyButton, 2);
            Grid.SetColumnSpan(applyButton, 2);
            // The text is translated once, as a plain string, when the tree is built.
            applyButton.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "ApplyText" }).ProvideValue(null);
            applyButton.SetDynamicResource(VisualElement.StyleProperty, "PrimaryButtonStyle");
            applyButton.SetBinding(Button.CommandProperty, "InteractionCommand");
            // When the button is tapped, the command receives the bound SettingUuid as its
            // parameter.
            applyButton.SetBinding(Button.CommandParameterProperty, "SettingUuid");
            applyButton.Margin = new Thickness(15, 10);
            grid.Children.Add(applyButton);

            frame.Content = grid;
            container.Content = frame;
            return container;
        }
    }
}
