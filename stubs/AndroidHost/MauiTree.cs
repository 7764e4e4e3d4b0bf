// Stands in for the phone's screen and touch on the app's MAUI pages (shown inside Xamarin.Forms host pages).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Maui.Controls;

namespace AndroidHost
{
    /// <summary>
    /// Reads a MAUI page's visible controls as text lines and acts on them, as <see cref="Screen"/> does for Xamarin.Forms.
    /// </summary>
    public static class MauiTree
    {
        /// <summary>
        /// Walks a MAUI page depth-first through its logical children, skipping an invisible
        /// element together with everything below it, and yields the element with a text line for
        /// each control that Line can describe. Before the walk, labels and layouts without a
        /// handler are given one. List views, and bindable layouts that have no children, give one
        /// "- " line per item, rendered through the item template. Toolbar items follow in
        /// brackets. Tap and Type then act on an element from that walk, and Tap matches list items
        /// by the same line text.
        /// </summary>
        private static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic);

        public static IEnumerable<(object Element, string Line)> Controls(Page page)
        {
            // the page is on the screen, so its labels and layouts, the views that take screen-reader focus, have handlers
            foreach (var view in Microsoft.Maui.VisualTreeElementExtensions.GetVisualTreeDescendants(page).OfType<View>().Where(v => v is Label or Layout && v.Handler == null))
            {
                view.Handler = new ShownViewHandler();
            }

            foreach (var control in Controls((Element)page))
            {
                yield return control;
            }

            foreach (var item in page.ToolbarItems)
            {
                yield return (item, $"[{item.Text}]");
            }
        }

        public static bool Tap(object element, string line)
        {
            switch (element)
            {
                case Button button when button.IsEnabled:
                    ((IButtonController)button).SendClicked();
                    return true;
                case ImageButton imageButton when imageButton.IsEnabled:
                    ((IButtonController)imageButton).SendClicked();
                    return true;
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    return true;
                case CheckBox box:
                    box.IsChecked = !box.IsChecked;
                    return true;
                case RadioButton radio:
                    radio.IsChecked = true;
                    return true;
                case ToolbarItem toolbarItem:
                    ((IMenuItemController)toolbarItem).Activate();
                    return true;
                case ListView list:
                    var items = Items(list.ItemsSource).ToList();
                    var index = items.FindIndex(i => $"- {ItemText(list.ItemTemplate, i)}" == line);
                    if (index >= 0)
                    {
                        list.SelectedItem = items[index];
                        list.NotifyRowTapped(index, null);
                    }

                    return index >= 0;
                case SelectableItemsView collection:
                    collection.SelectedItem = Items(collection.ItemsSource).FirstOrDefault(i => $"- {ItemText(collection.ItemTemplate, i)}" == line);
                    return collection.SelectedItem != null;
                case View view when TapGestureOf(view) is (View owner, TapGestureRecognizer tap):
                    SendTapped.Invoke(tap, new object[] { owner, null });
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The element is a field (search bar, entry, editor, slider) the name fits.
        /// </summary>
        public static bool Named(VisualElement element, Func<string, bool> named) => element switch
        {
            SearchBar search => named(search.Placeholder) || named(search.AutomationId),
            InputView input => named(input.AutomationId) || named(input.Placeholder),
            Slider slider => named(slider.AutomationId) || named("slider"),
            _ => false,
        };

        public static bool Type(object element, Func<string, bool> named, string value)
        {
            switch (element)
            {
                case SearchBar search when named(search.Placeholder) || named(search.AutomationId):
                    search.Text = value;
                    search.OnSearchButtonPressed();
                    return true;
                case InputView input when named(input.AutomationId) || named(input.Placeholder):
                    input.Text = value;
                    (input as Entry)?.SendCompleted();
                    return true;
                case Slider slider when (named(slider.AutomationId) || named("slider")) && double.TryParse(value, out var number):
                    slider.Value = number;
                    return true;
            }

            return false;
        }

        private static IEnumerable<(object Element, string Line)> Controls(Element root)
        {
            if (root == null || root is VisualElement { IsVisible: false })
            {
                yield break;
            }

            var line = Line(root);
            if (line != null)
            {
                // a control that is off (its own or a parent's IsEnabled false) takes no finger
                yield return (root, Screen.Disabled(root) && !(root is Label label && TapGestureOf(label) == null) ? line + Screen.DisabledMark : line);
            }

            if (root is ItemsView or ListView)
            {
                var template = (root as ItemsView)?.ItemTemplate ?? (root as ListView)?.ItemTemplate;
                foreach (var item in Items((root as ItemsView)?.ItemsSource ?? (root as ListView)?.ItemsSource))
                {
                    yield return (root, $"- {ItemText(template, item)}");
                }

                yield break;
            }

            var layoutItems = BindableLayout.GetItemsSource(root);
            if (layoutItems != null && root is Layout { Children.Count: 0 })
            {
                foreach (var item in Items(layoutItems))
                {
                    yield return (root, $"- {ItemText(BindableLayout.GetItemTemplate(root), item)}");
                }
            }

            foreach (var child in ((IElementController)root).LogicalChildren.ToList())
            {
                foreach (var control in Controls(child))
                {
                    yield return control;
                }
            }
        }

        private static string Line(Element element)
        {
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText?.ToString() ?? label.Text;
                    return string.IsNullOrWhiteSpace(text) ? null : text.Trim();
                case Button button:
                    return $"[{button.Text ?? button.AutomationId}]";
                case ImageButton imageButton:
                    return $"[{imageButton.AutomationId ?? imageButton.Source?.ToString() ?? "image button"}]";
                case Entry entry:
                    return $"<{entry.AutomationId ?? entry.Placeholder ?? "text"}: {(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}>";
                case Editor editor:
                    return $"<{editor.AutomationId ?? editor.Placeholder ?? "text"}: {editor.Text}>";
                case SearchBar search:
                    return $"<{search.Placeholder ?? search.AutomationId ?? "search"}: {search.Text}>";
                case Switch toggle:
                    return $"({toggle.AutomationId ?? "switch"}: {(toggle.IsToggled ? "on" : "off")})";
                case CheckBox box:
                    return $"({box.AutomationId ?? "check"}: {(box.IsChecked ? "x" : " ")})";
                case RadioButton radio:
                    return $"({radio.Content ?? radio.AutomationId}: {(radio.IsChecked ? "x" : " ")})";
                case Slider slider:
                    return $"<{slider.AutomationId ?? "slider"}: {slider.Value:0.##} of {slider.Minimum:0.##}..{slider.Maximum:0.##}>";
                case Picker picker:
                    return $"<{picker.Title ?? picker.AutomationId ?? "picker"}: {picker.SelectedItem}>";
                case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().Any() && view.AutomationId != null:
                    return $"[{view.AutomationId}]";
            }

            return null;
        }

        private static IEnumerable<object> Items(IEnumerable source) => source?.Cast<object>() ?? Enumerable.Empty<object>();

        private static string ItemText(DataTemplate template, object item)
        {
            if (template is DataTemplateSelector selector)
            {
                template = selector.SelectTemplate(item, null);
            }

            var content = template?.CreateContent();
            switch (content)
            {
                case TextCell cell:
                    cell.BindingContext = item;
                    return string.Join(" ", new[] { cell.Text, cell.Detail }.Where(t => !string.IsNullOrEmpty(t)));
                case ViewCell viewCell:
                    viewCell.BindingContext = item;
                    return Flatten(viewCell.View) ?? item?.ToString();
                case View view:
                    view.BindingContext = item;
                    return Flatten(view) ?? item?.ToString();
            }

            return item?.ToString();
        }

        private static string Flatten(Element element)
        {
            var lines = Controls(element).Select(c => c.Line).ToList();
            return lines.Count == 0 ? null : string.Join(" ", lines);
        }

        /// <summary>
        /// Joins a shown view to the phone's screen; no native view stands behind it here.
        /// </summary>
        private sealed class ShownViewHandler : Microsoft.Maui.Handlers.ViewHandler<Microsoft.Maui.IView, object>
        {
            /// <summary>
            /// The mapper is empty, so no view property is carried anywhere; MAUI's own view
            /// handlers map properties such as visibility onto the native Android view.
            /// </summary>
            public ShownViewHandler() : base(new Microsoft.Maui.PropertyMapper<Microsoft.Maui.IView, ShownViewHandler>())
            {
            }

            protected override object CreatePlatformView() => new object();
        }

        private static (View, TapGestureRecognizer)? TapGestureOf(View view)
        {
            for (Element element = view; element is View current; element = element.Parent)
            {
                var tap = current.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (tap != null)
                {
                    return (current, tap);
                }
            }

            return null;
        }
    }
}
