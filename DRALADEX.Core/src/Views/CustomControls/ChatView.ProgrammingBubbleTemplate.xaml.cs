/*
 * Builds the data template for a chat bubble that reports a programming step, with a title row and
 * a centred message. The item's ProgrammingInProgress flag switches the title icon between a
 * looping animation and a success image. Styles are attached as dynamic resources, and the one
 * converter is looked up through FindResource.
 */
using System;
using Lottie.Forms;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.CustomControls
{
	public partial class ChatView : ContentView
	{
		private DataTemplate CreateProgrammingBubbleTemplate()
		{
			// The factory runs once for each bubble the template creates, so no control is shared
			// between items.
			return new DataTemplate(() =>
			{
				var statusImage = new Image
				{
					Source = "Success_white.png",
					HeightRequest = 28d,
					WidthRequest = 28d
				};
				// The inverse converter shows this image only when ProgrammingInProgress is false,
				// while the animation below shows only when it is true.
				statusImage.SetBinding(VisualElement.IsVisibleProperty,
					new Binding("ProgrammingInProgress", converter: FindResource<IValueConverter>("InverseBoolConverter")));

				var progressAnimation = new AnimationView
				{
					RepeatMode = RepeatMode.Reverse,
					AutoPlay = true,
					Animation = "sliders.json",
					HeightRequest = 28d,
					WidthRequest = 28d
				};
				progressAnimation.SetBinding(VisualElement.IsVisibleProperty, "ProgrammingInProgress");

				var titleLabel = new Label();
				titleLabel.SetBinding(Label.TextProperty, "Title");
				titleLabel.SetDynamicResource(VisualElement.StyleProperty, "SpecialBubbleTitleLabelStyle");

				var titleRow = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.Center
				};
				titleRow.Children.Add(statusImage);
				titleRow.Children.Add(progressAnimation);
				titleRow.Children.Add(titleLabel);

				var titleCenter = new StackLayout
				{
					HorizontalOptions = LayoutOptions.Center,
					Orientation = StackOrientation.Horizontal
				};
				titleCenter.Children.Add(titleRow);

				var titleContainer = new StackLayout();
				titleContainer.SetDynamicResource(VisualElement.StyleProperty, "SpecialBubbleTitleStackLayoutStyle");
				titleContainer.Children.Add(titleCenter);

				var messageLabel = new Label();
				messageLabel.SetBinding(Label.TextProperty, "Message");
				messageLabel.SetDynamicResource(VisualElement.StyleProperty, "ProgrammingMessageLabelStyle");

				var messageContainer = new StackLayout
				{
					HorizontalOptions = LayoutOptions.Center
				};
				messageContainer.Children.Add(messageLabel);

				var bubbleContent = new StackLayout();
				bubbleContent.Children.Add(titleContainer);
				bubbleContent.Children.Add(messageContainer);

				var bubble = new Xamarin.Forms.PancakeView.PancakeView
				{
					IsClippedToBounds = true
				};
				// Title, Message and ProgrammingInProgress are read from the context passed in by
				// this template binding.
				bubble.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
				bubble.SetDynamicResource(VisualElement.StyleProperty, "SpecialBubblePancakeFrameStyle");
				bubble.Content = bubbleContent;

				return bubble;
			});
		}

		/// <summary>
		/// Looks in this view's own resources first, then falls back to the application's
		/// resources; the result is cast to T.
		/// </summary>
		private T FindResource<T>(string key)
		{
			if (Resources.TryGetValue(key, out var value))
			{
				return (T)value;
			}

			return (T)Application.Current.Resources[key];
		}
	}
}
