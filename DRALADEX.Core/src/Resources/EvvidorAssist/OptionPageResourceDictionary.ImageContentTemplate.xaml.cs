/*
 * Builds in code a templated view: a styled Frame holding a three-row Grid, with Title and
 * Description labels in two auto-sized rows and an image bound to ImageUri filling the third. Text
 * and image come from bindings to the item's BindingContext, and styles come from dynamic resource
 * keys resolved at runtime.
 */
using Xamarin.Forms;

namespace DRALADEX.Core.Resources.EvvidorAssist {
	public partial class OptionPageResourceDictionary : global::Xamarin.Forms.ResourceDictionary {
		private sealed partial class vc {
			/// <summary>
			/// Each call builds a new Frame and children, so every templated item gets its own tree
			/// and bindings.
			/// </summary>
			internal object LoadDataTemplate() {
				//Create the Frame
				global::Xamarin.Forms.Frame view = new global::Xamarin.Forms.Frame();
				global::Xamarin.Forms.Internals.NameScope nameScope = new global::Xamarin.Forms.Internals.NameScope();
				// Gives each instance its own name scope, so names inside one copy cannot clash
				// with another's.
				global::Xamarin.Forms.Internals.NameScope.SetNameScope(view, nameScope);
				// The style is found by resource key when the view is in a resource scope and is
				// re-applied if that resource changes.
				view.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "HeaderWithImageTemplateStyle");

				//Create the Grid
				global::Xamarin.Forms.Grid grid = new global::Xamarin.Forms.Grid() {
					RowDefinitions = {
						new global::Xamarin.Forms.RowDefinition {
							Height = global::Xamarin.Forms.GridLength.Auto
						},
						new global::Xamarin.Forms.RowDefinition {
							Height = global::Xamarin.Forms.GridLength.Auto
						},
						new global::Xamarin.Forms.RowDefinition {
							// The star row takes whatever height is left after the two auto rows,
							// so the image gets the remaining space.
							Height = new global::Xamarin.Forms.GridLength(1, global::Xamarin.Forms.GridUnitType.Star)
						}
					}
				};
				{
					//Create the Title Label
					global::Xamarin.Forms.Label view1 = new global::Xamarin.Forms.Label();
					global::Xamarin.Forms.Grid.SetRow(view1, 0);
					view1.SetBinding(global::Xamarin.Forms.Label.TextProperty, "Title");
					view1.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "HeaderWithImageTitleLabelStyle");
					grid.Children.Add(view1);

					//Create the Description Label
					global::Xamarin.Forms.Label view2 = new global::Xamarin.Forms.Label();
					global::Xamarin.Forms.Grid.SetRow(view2, 1);
					view2.SetBinding(global::Xamarin.Forms.Label.TextProperty, "Description");
					view2.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "HeaderWithImageDescriptionLabelStyle");
					grid.Children.Add(view2);
				}

				{
					//Create the Image
					global::Xamarin.Forms.Grid imageGrid = new global::Xamarin.Forms.Grid() {
						HorizontalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand,
						VerticalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand
					};
					global::Xamarin.Forms.Grid.SetRow(imageGrid, 2);

					global::Xamarin.Forms.Image view3 = new global::Xamarin.Forms.Image {
						// AspectFill fills the cell while keeping the image's proportions,
						// cropping any overflow.
						Aspect = global::Xamarin.Forms.Aspect.AspectFill
					};
					view3.SetBinding(global::Xamarin.Forms.Image.SourceProperty, "ImageUri");
					view3.HorizontalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand;
					view3.VerticalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand;

					imageGrid.Children.Add(view3);
					grid.Children.Add(imageGrid);
				}

				view.Content = grid;
				return view;
			}
		}
	}
}
