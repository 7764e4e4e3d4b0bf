/*
 * Builds the visual tree for one settings list row and supplies the services that markup
 * extensions need while that tree is built. LoadDataTemplate creates a ViewCell holding a
 * horizontal row: a left label and a tappable left icon grouped together, then a detail label and
 * a right icon. Most values are bound to SettingsItemData on the row's BindingContext. When a
 * static style or a translated hint is needed, CreateServiceProvider is called with the target
 * element followed by its ancestors, so the extension can resolve keys through that chain and the
 * class's stored parent values and scopes.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources
{
    public partial class ListViewDataTemplateResourceDictionary : Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed partial class SettingsCellTemplate
        {
            /// <summary>
            /// Each call builds a new, unshared cell tree with its own NameScope. Children are
            /// attached only after they are configured, and the finished row is assigned to
            /// cell.View last.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var templateScope = new NameScope();
                var cell = new ViewCell();
                NameScope.SetNameScope(cell, templateScope);
                // The cell and both images are left out of the accessibility tree, so screen
                // readers reach the row through its labels.
                cell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);

                var rowLayout = new StackLayout();
                rowLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                rowLayout.SetValue(VisualElement.HeightRequestProperty, 70.0);
                // A dynamic resource re-reads the colour if the dictionary entry is replaced
                // later, unlike the StaticResourceExtension lookups below, which resolve once when
                // the cell is built.
                rowLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

                var leftLayout = new StackLayout();
                leftLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);

                var leftLabel = new Label();
                // FillAndExpand lets the left label take the spare width, which pushes the icon
                // beside it to the right.
                leftLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
                leftLabel.SetValue(View.MarginProperty, new Thickness(15.0, 0.0, 0.0, 0.0));
                leftLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
                leftLabel.SetValue(Label.FontSizeProperty, 20.0);
                leftLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);
                leftLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
                leftLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
                // Binding paths resolve against the cell's BindingContext. With a SettingsCellId
                // of "Wifi", this AutomationId becomes "TA-Wifi-Text".
                leftLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
                leftLayout.Children.Add(leftLabel);

                var leftImage = new TintImage();
                // The target array lists the image first, then its ancestors outward to the cell,
                // so the style key can be found in resources anywhere up that chain.
                var leftImageStyle = ((IMarkupExtension)new StaticResourceExtension { Key = "TintImageStyle" }).ProvideValue(
                    CreateServiceProvider(new object[] { leftImage, leftLayout, rowLayout, cell }, VisualElement.StyleProperty, templateScope, 660, 40));
                leftImage.SetValue(VisualElement.StyleProperty, leftImageStyle);
                leftImage.SetValue(Image.AspectProperty, Aspect.AspectFit);
                leftImage.SetValue(VisualElement.HeightRequestProperty, 30.0);
                leftImage.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellSwitchImage"));
                leftImage.SetValue(View.MarginProperty, new Thickness(10.0, 0.0, 5.0, 0.0));
                leftImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
                leftImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftIcon"));

                var imageTap = new TapGestureRecognizer();
                // The tap runs whatever command SettingsItemData.ImageTapped holds at the time. If
                // the binding yields null, the tap does nothing.
                imageTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SettingsItemData.ImageTapped"));
                imageTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                leftImage.GestureRecognizers.Add(imageTap);

                leftLayout.Children.Add(leftImage);
                rowLayout.Children.Add(leftLayout);

                var rightLabel = new Label();
                // EndAndExpand keeps the detail text against the right edge, next to the right
                // icon.
                rightLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.EndAndExpand);
                rightLabel.SetValue(View.MarginProperty, new Thickness(0.0, 0.0, 7.0, 0.0));
                rightLabel.SetDynamicResource(Label.TextColorProperty, "ControlEventsColor");
                rightLabel.SetValue(Label.FontSizeProperty, 20.0);
                rightLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);
                rightLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
                rightLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellRightText"));
                // The accessible description repeats the visible detail text, so the two stay in
                // sync when the bound value changes.
                rightLabel.SetBinding(SemanticProperties.DescriptionProperty, new Binding("SettingsItemData.SettingsCellRightText"));
                // The hint is translated once, when the cell is built, and is not re-read when the
                // text behind that key changes.
                var rightLabelHint = ((IMarkupExtension)new TranslateExtension { Text = "Accessibility_Button" }).ProvideValue(
                    CreateServiceProvider(new object[] { rightLabel, rowLayout, cell }, SemanticProperties.HintProperty, templateScope, 681, 24));
                rightLabel.SetValue(SemanticProperties.HintProperty, rightLabelHint);
                rightLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-DetailText"));
                rowLayout.Children.Add(rightLabel);

                var rightImage = new TintImage();
                var rightImageStyle = ((IMarkupExtension)new StaticResourceExtension { Key = "TintImageStyle" }).ProvideValue(
                    CreateServiceProvider(new object[] { rightImage, rowLayout, cell }, VisualElement.StyleProperty, templateScope, 684, 21));
                rightImage.SetValue(VisualElement.StyleProperty, rightImageStyle);
                rightImage.SetValue(Image.AspectProperty, Aspect.AspectFit);
                rightImage.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellRightImage"));
                rightImage.SetValue(View.MarginProperty, new Thickness(8.0, 12.0, 12.0, 12.0));
                rightImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
                rightImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
                rowLayout.Children.Add(rightImage);

                cell.View = rowLayout;
                return cell;
            }

            /// <summary>
            /// The two trailing integers are passed unchanged into the XmlLineInfo returned by
            /// IXmlLineInfoProvider.
            /// </summary>
            private IServiceProvider CreateServiceProvider(object[] targets, BindableProperty targetProperty, NameScope templateScope, int line, int position)
            {
                // The parent chain is the given targets in order, followed by the class's stored
                // parentValues. With four targets, those start at index 4.
                var objectAndParents = new object[targets.Length + parentValues.Length];
                Array.Copy(targets, objectAndParents, targets.Length);
                Array.Copy(parentValues, 0, objectAndParents, targets.Length, parentValues.Length);

                // One scope slot is reserved per target, plus three more. With four targets there
                // are seven slots: indices 0 to 4 hold templateScope, 5 holds _scope56 and 6 holds
                // _scope0.
                var scopes = new INameScope[targets.Length + 3];
                // The loop runs to targets.Length inclusive, so templateScope fills one slot
                // beyond the targets themselves.
                for (int index = 0; index <= targets.Length; index++)
                {
                    scopes[index] = templateScope;
                }
                scopes[targets.Length + 1] = _scope56;
                scopes[targets.Length + 2] = _scope0;

                var valueTarget = new SimpleValueTargetProvider(objectAndParents, targetProperty, scopes, false);
                var provider = new XamlServiceProvider();
                provider.Add(typeof(IProvideValueTarget), valueTarget);
                // The same value-target object answers both service requests, so target lookups
                // and name references see one consistent chain.
                provider.Add(typeof(IReferenceProvider), valueTarget);

                // These prefixes let type names given to the extensions be resolved to CLR
                // namespaces in the listed assemblies.
                var namespaces = new XmlNamespaceResolver();
                namespaces.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                namespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                namespaces.Add("utilities", "clr-namespace:DRALADEX.Core.Views.Utilities;assembly=DRALADEX.Core");
                namespaces.Add("customcontrols", "clr-namespace:DRALADEX.Core.Views.CustomControls");
                namespaces.Add("converters", "clr-namespace:DRALADEX.Core.Views.Converters;assembly=DRALADEX.Core");
                namespaces.Add("widgets", "clr-namespace:DRALADEX.Navigation.Controls;assembly=DRALADEX.Navigation");
                namespaces.Add("SvgCachedImage", "clr-namespace:DRALADEX.Core.Views.Utilities;assembly=DRALADEX.Core");
                namespaces.Add("localization", "clr-namespace:DRALADEX.Core.Services.Localization;assembly=DRALADEX.Core");
                // Types not qualified by an assembly are resolved against the assembly that
                // defines SettingsCellTemplate.
                provider.Add(typeof(IXamlTypeResolver), new XamlTypeResolver(namespaces, typeof(SettingsCellTemplate).Assembly));
                provider.Add(typeof(IXmlLineInfoProvider), new XmlLineInfoProvider(new XmlLineInfo(line, position)));
                return provider;
            }
        }
    }
}
