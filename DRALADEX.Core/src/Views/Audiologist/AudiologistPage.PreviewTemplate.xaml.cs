/*
 * Builds a preview view: an aspect-fit image showing ImageUri that runs InteractionCommand when
 * tapped, inside a styled frame.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FoundationUI.Core;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.RemoteContent;
using DRALADEX.Core.Views.Audiologist;
using DRALADEX.Core.Views.Widgets;

namespace DRALADEX.Core.Views.Audiologist
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudiologistPage : AppBaseContentPage
    {
        private static View CreatePreviewTemplate()
        {
            var previewImage = new TintImage
            {
                HeightRequest = 200d,
                Aspect = Aspect.AspectFit
            };
            previewImage.SetBinding(Image.SourceProperty, "ImageUri");

            var tapGesture = new TapGestureRecognizer();
            // Tapping the image runs InteractionCommand from the same binding context that
            // supplies ImageUri.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "InteractionCommand");
            previewImage.GestureRecognizers.Add(tapGesture);

            var previewFrame = new Frame
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // A dynamic resource keeps the frame's style in step if PreviewFrameStyle changes at
            // runtime.
            previewFrame.SetDynamicResource(VisualElement.StyleProperty, "PreviewFrameStyle");
            // TemplateBinding resolves only when this view is used inside a control template, and
            // it binds to the templated parent's Parent. Both image bindings read from this
            // context.
            previewFrame.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
            previewFrame.Content = previewImage;

            return new ContentView { Content = previewFrame };
        }
    }
}
