// Stands in for the phone's screen and touch: shows the current Xamarin.Forms page as text and acts on its controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Component.Core.Forms.Views;
using Xamarin.Forms;

namespace AndroidHost
{
    /// <summary>
    /// Reads the current page's visible controls (title, labels, entries, switches, sliders, buttons, list items, a web view's HTML) and
    /// taps or types into them as a user would.
    /// </summary>
    public class Screen
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Microsoft.Maui.Controls.Page, MauiPageHost> _popupHosts =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Microsoft.Maui.Controls.Page, MauiPageHost>();

        public static Page CurrentPage
        {
            get
            {
                // A popup (the app's Mopups dialogs, or a Rg.Plugins.Popup page) shows over every page.
                var mauiPopup = Mopups.Services.MopupService.Instance.PopupStack.LastOrDefault();
                if (mauiPopup != null)
                {
                    return _popupHosts.GetValue(mauiPopup, p => new MauiPageHost(p));
                }

                Page page = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.LastOrDefault();
                if (page != null)
                {
                    return page;
                }

                page = Application.Current?.MainPage;
                var modal = page?.Navigation.ModalStack.LastOrDefault();
                page = modal ?? page;
                while (true)
                {
                    switch (page)
                    {
                        case NavigationPage navigation when navigation.CurrentPage != null:
                            page = navigation.CurrentPage;
                            continue;
                        case FlyoutPage flyout when flyout.IsPresented:
                            page = flyout.Flyout;
                            continue;
                        case FlyoutPage flyout:
                            page = flyout.Detail;
                            continue;
                        case TabbedPage tabbed when tabbed.CurrentPage != null:
                            page = tabbed.CurrentPage;
                            continue;
                    }

                    return page;
                }
            }
        }

        public string Describe()
        {
            var page = CurrentPage;
            if (page == null)
            {
                return "(no page)";
            }

            var text = new StringBuilder();
            text.AppendLine($"== {page.Title ?? page.GetType().Name} ==");
            if (Application.Current.MainPage is TabbedPage tabs || FindParent<TabbedPage>(page) is TabbedPage)
            {
                var tabbed = Application.Current.MainPage as TabbedPage ?? FindParent<TabbedPage>(page);
                text.AppendLine("tabs: " + string.Join(" | ", tabbed.Children.Select(c => c.Title)));
            }

            foreach (var (element, line) in Controls(page))
            {
                text.AppendLine(line);
            }

            foreach (var item in ToolbarItems(page))
            {
                text.AppendLine($"[{item.Text}]");
            }

            return text.ToString().TrimEnd();
        }

        public string Tap(string target)
        {
            var page = CurrentPage;
            // As a finger finds the control that reads what it looks for: an exact text or automation id before a prefix.
            var controls = Controls(page).ToList();
            foreach (var (element, line) in controls.Where(c => Exact(c.Element, c.Line, target)).Concat(controls.Where(c => Matches(c.Line, target))))
            {
                // A disabled control answers with a message and ends the search for any other
                // match, whereas a finger on a real disabled view gets no response at all.
                if (line.EndsWith(DisabledMark, StringComparison.Ordinal))
                {
                    return $"(disabled: {target})";
                }

                switch (element)
                {
                    case Button button when button.IsEnabled:
                        ((IButtonController)button).SendClicked();
                        return null;
                    case ImageButton imageButton when imageButton.IsEnabled:
                        ((IButtonController)imageButton).SendClicked();
                        return null;
                    case Switch toggle:
                        toggle.IsToggled = !toggle.IsToggled;
                        return null;
                    case CheckBox box:
                        box.IsChecked = !box.IsChecked;
                        return null;
                    case ListView list:
                        return TapListItem(list, line);
                    case SelectableItemsView collection:
                        collection.SelectedItem = ItemOf(collection, line);
                        return null;
                    // The first TapGestureRecognizer found on the view or its nearest parent fires
                    // once, whatever its NumberOfTapsRequired; on a phone, a recognizer that wants
                    // two taps ignores a single one.
                    case View view when TapGestureOf(view) is (View owner, TapGestureRecognizer tap):
                        tap.SendTapped(owner);
                        return null;
                    case object maui when MauiTree.Tap(maui, line):
                        return null;
                }
            }

            var toolbar = ToolbarItems(page).FirstOrDefault(t => Matches(t.Text, target) || t.AutomationId == target);
            if (toolbar != null)
            {
                ((IMenuItemController)toolbar).Activate();
                return null;
            }

            if (Application.Current.MainPage is TabbedPage tabbed)
            {
                var tab = tabbed.Children.FirstOrDefault(c => Matches(c.Title, target));
                if (tab != null)
                {
                    tabbed.CurrentPage = tab;
                    return null;
                }
            }

            return $"(nothing to tap: {target})";
        }

        public string Type(string field, string value)
        {
            var controls = Controls(CurrentPage).ToList();
            var result = Type(controls, field, value, exact: true) ?? Type(controls, field, value, exact: false) ?? $"(no field: {field})";
            return result.Length == 0 ? null : result;
        }

        /// <summary>
        /// Types into the first field named so (exactly, or by a prefix); "" when typed, null when no field is named so.
        /// </summary>
        private static string Type(List<(object Element, string Line)> controls, string field, string value, bool exact)
        {
            foreach (var (element, line) in controls)
            {
                if (line.EndsWith(DisabledMark, StringComparison.Ordinal)
                    && (element is VisualElement visual && Named(visual, field, exact) || element is Microsoft.Maui.Controls.VisualElement mauiField && MauiTree.Named(mauiField, n => Names(n, field, exact))))
                {
                    return $"(disabled: {field})";
                }

                switch (element)
                {
                    case InputView input when Named(input, field, exact):
                        input.SetValue(InputView.TextProperty, value);
                        // Completed is raised as soon as the text is set, as though the keyboard's
                        // done key had been pressed; typing on a phone raises it only when the
                        // user presses that key.
                        if (input is Entry entry)
                        {
                            entry.SendCompleted();
                        }

                        return string.Empty;
                    case Slider slider when Named(slider, field, exact) && double.TryParse(value, out var number):
                        // A finger drags the thumb: the slider hears the drag start, the value, and its end.
                        ((ISliderController)slider).SendDragStarted();
                        slider.Value = number;
                        ((ISliderController)slider).SendDragCompleted();
                        return string.Empty;
                    case SearchBar search when Named(search, field, exact):
                        search.Text = value;
                        // The search button fires right after the text is set, as if it had been
                        // pressed; on a phone the text can change without a search until the user
                        // presses the key.
                        search.OnSearchButtonPressed();
                        return string.Empty;
                    case object maui when MauiTree.Type(maui, name => Names(name, field, exact), value):
                        return string.Empty;
                }
            }

            return null;
        }

        /// <summary>
        /// The camera sees the frame: it goes to the QR scanner view the page shows (ZXing.Net.Mobile's or ZXing.Net.Maui's).
        /// </summary>
        public string Camera(ZXing.LuminanceSource frame)
        {
            foreach (var view in Elements(CurrentPage))
            {
                switch (view)
                {
                    case ZXing.Net.Mobile.Forms.ZXingScannerView scanner:
                        scanner.AnalyzeFrame(frame);
                        return null;
                    case ZXing.Net.Maui.Controls.CameraBarcodeReaderView reader:
                        reader.AnalyzeFrame(frame);
                        return null;
                }
            }

            return "(no camera view on the page)";
        }

        /// <summary>
        /// The visible elements of the page, and of the MAUI page a host page shows.
        /// </summary>
        private static IEnumerable<object> Elements(object root)
        {
            if (root is VisualElement { IsVisible: false } || root is Microsoft.Maui.Controls.VisualElement { IsVisible: false })
            {
                yield break;
            }

            yield return root;
            IEnumerable<object> children = root switch
            {
                MauiPageHost host => new object[] { host.HostedPage },
                MauiPageView view => new object[] { view.HostedPage },
                Element element => ((IElementController)element).LogicalChildren.Cast<object>().ToList(),
                Microsoft.Maui.Controls.Element element => ((Microsoft.Maui.Controls.IElementController)element).LogicalChildren.Cast<object>().ToList(),
                _ => new List<object>(),
            };
            foreach (var child in children)
            {
                foreach (var element in Elements(child))
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Hands the back button to the pages; false when none of them took it.
        /// </summary>
        public bool Back()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
            {
                return false;
            }

            if (Mopups.Services.MopupService.Instance.PopupStack.Count > 0)
            {
                Mopups.Services.MopupService.Instance.PopAsync();
                return true;
            }

            if (main.Navigation.ModalStack.Count > 0)
            {
                main.Navigation.PopModalAsync();
                return true;
            }

            if (main.SendBackButtonPressed())
            {
                return true;
            }

            var navigation = main as NavigationPage ?? (main as FlyoutPage)?.Detail as NavigationPage;
            if (navigation != null && navigation.Navigation.NavigationStack.Count > 1)
            {
                navigation.PopAsync();
                return true;
            }

            return false;
        }

        /// <summary>
        /// The page's toolbar items and those its navigation page shows over it (the drawer puts its items there).
        /// </summary>
        private static IEnumerable<ToolbarItem> ToolbarItems(Page page)
        {
            if (page == null)
            {
                return Enumerable.Empty<ToolbarItem>();
            }

            var navigation = page.Parent as NavigationPage;
            return navigation == null ? page.ToolbarItems : page.ToolbarItems.Concat(navigation.ToolbarItems.Except(page.ToolbarItems));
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
                yield return (root, Disabled(root) && !(root is Label label && TapGestureOf(label) == null) ? line + DisabledMark : line);
            }

            switch (root)
            {
                case MauiPageHost host:
                    foreach (var control in MauiTree.Controls(host.HostedPage))
                    {
                        yield return control;
                    }

                    yield break;
                case MauiPageView view:
                    foreach (var control in MauiTree.Controls(view.HostedPage))
                    {
                        yield return control;
                    }

                    yield break;
                case ListView list:
                    foreach (var item in Items(list.ItemsSource))
                    {
                        if (list.IsGroupingEnabled)
                        {
                            // a grouped list shows each group's header, then the group's rows
                            yield return (list, GroupHeader(list, item));
                            foreach (var row in Items(item as IEnumerable))
                            {
                                yield return (list, $"- {ItemText(list.ItemTemplate, row)}");
                            }

                            continue;
                        }

                        yield return (list, $"- {ItemText(list.ItemTemplate, item)}");
                    }

                    yield break;
                case ItemsView items:
                    foreach (var item in Items(items.ItemsSource))
                    {
                        yield return (items, $"- {ItemText(items.ItemTemplate, item)}");
                    }

                    yield break;
            }

            var layoutItems = BindableLayout.GetItemsSource(root);
            if (layoutItems != null && root is Layout<View> { Children.Count: 0 })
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
                    if (string.IsNullOrWhiteSpace(text))
                    {
                        // a blank label a finger can still tap goes by its automation id
                        return label.AutomationId != null && label.GestureRecognizers.OfType<TapGestureRecognizer>().Any() ? $"[{label.AutomationId}]" : null;
                    }

                    return text.Trim();
                case Button button:
                    return $"[{button.Text}]";
                case ImageButton imageButton:
                    return $"[{imageButton.AutomationId ?? imageButton.Source?.ToString() ?? "image button"}]";
                case Image image when image.GestureRecognizers.OfType<TapGestureRecognizer>().Any():
                    // an image a finger can tap (a check box drawn as a picture) goes by its automation id or its picture's file
                    return $"[{image.AutomationId ?? (image.Source as FileImageSource)?.File ?? "image"}]";
                case Entry entry:
                    return $"<{FieldName(entry)}: {(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}>";
                case Editor editor:
                    return $"<{FieldName(editor)}: {editor.Text}>";
                case SearchBar search:
                    return $"<{search.Placeholder ?? search.AutomationId ?? "search"}: {search.Text}>";
                case Switch toggle:
                    return $"({toggle.AutomationId ?? "switch"}: {(toggle.IsToggled ? "on" : "off")})";
                case CheckBox box:
                    return $"({box.AutomationId ?? "check"}: {(box.IsChecked ? "x" : " ")})";
                case Slider slider:
                    return $"<{slider.AutomationId ?? "slider"}: {slider.Value:0.##} of {slider.Minimum:0.##}..{slider.Maximum:0.##}>";
                case Picker picker:
                    return $"<{picker.Title ?? picker.AutomationId ?? "picker"}: {picker.SelectedItem}>";
                case WebView web when web.Source is HtmlWebViewSource html && !string.IsNullOrWhiteSpace(html.Html):
                    // a web view of an HTML document shows its source as it stands (its body's style with it)
                    return html.Html.Trim();
            }

            return null;
        }

        private static string FieldName(InputView input) =>
            input.AutomationId ?? (input as Entry)?.Placeholder ?? (input as Editor)?.Placeholder ?? "text";

        private static bool Named(VisualElement element, string field, bool exact) =>
            Names(element.AutomationId, field, exact) || Names((element as Entry)?.Placeholder, field, exact)
            || Names((element as Editor)?.Placeholder, field, exact) || Names((element as SearchBar)?.Placeholder, field, exact)
            || (element is Slider && Names("slider", field, exact));

        private static bool Names(string name, string field, bool exact) =>
            exact ? name != null && name.Equals(field, StringComparison.OrdinalIgnoreCase) : Matches(name, field);

        private static bool Matches(string text, string target) =>
            text != null && text.Trim('[', ']', '<', '>', '(', ')', '-', ' ').StartsWith(target, StringComparison.OrdinalIgnoreCase)
            || text != null && text.Equals(target, StringComparison.OrdinalIgnoreCase)
            // an icon font's glyph (private use area) in front of an item's text is no text a user types
            || text != null && new string(text.Where(c => c < '\ue000' || c > '\uf8ff').ToArray()).Trim('[', ']', '<', '>', '(', ')', '-', ' ').StartsWith(target, StringComparison.OrdinalIgnoreCase);

        internal const string DisabledMark = " (disabled)";

        /// <summary>
        /// The line reads the target as a whole (its text, or a field's or switch's name), or the control's automation id is it.
        /// </summary>
        private static bool Exact(object element, string line, string target)
        {
            var text = line.EndsWith(DisabledMark, StringComparison.Ordinal) ? line.Substring(0, line.Length - DisabledMark.Length) : line;
            text = new string(text.Where(c => c < '\ue000' || c > '\uf8ff').ToArray()).Replace("-  ", "- ");
            if (text.StartsWith("- ", StringComparison.Ordinal))
            {
                return text.Substring(2).Trim().Equals(target, StringComparison.OrdinalIgnoreCase);
            }

            var name = text.Length > 0 && (text[0] == '<' || text[0] == '(') && text.Contains(": ") ? text.Substring(1, text.IndexOf(": ", StringComparison.Ordinal) - 1) : text.Trim('[', ']', '<', '>', '(', ')', ' ');
            var automationId = (element as Element)?.AutomationId ?? (element as Microsoft.Maui.Controls.Element)?.AutomationId;
            target = target.Trim('[', ']', '<', '>', '(', ')', ' ');
            return name.Equals(target, StringComparison.OrdinalIgnoreCase) || target.Equals(automationId, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The element or one of its parents is switched off (IsEnabled false), as Android greys out a disabled view's children.
        /// </summary>
        internal static bool Disabled(object element)
        {
            for (var current = element as Element; current != null; current = current.Parent)
            {
                if (current is VisualElement { IsEnabled: false })
                {
                    return true;
                }
            }

            for (var current = element as Microsoft.Maui.Controls.Element; current != null; current = current.Parent)
            {
                if (current is Microsoft.Maui.Controls.VisualElement { IsEnabled: false })
                {
                    return true;
                }
            }

            return false;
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
                    // a row shows its template, never its item's type name: one that shows no text reads blank
                    viewCell.BindingContext = item;
                    return Flatten(viewCell.View) ?? "";
                case View view:
                    view.BindingContext = item;
                    return Flatten(view) ?? "";
            }

            return item?.ToString();
        }

        private static Element RowContent(DataTemplate template, object item)
        {
            var content = (template is DataTemplateSelector selector ? selector.SelectTemplate(item, null) : template)?.CreateContent() as BindableObject;
            if (content != null)
            {
                content.BindingContext = item;
            }

            return content is ViewCell cell ? cell.View : content as View;
        }

        private static string Flatten(Element element)
        {
            var lines = Controls(element).Select(c => c.Line).ToList();
            return lines.Count == 0 ? null : string.Join(" ", lines);
        }

        private static object ItemOf(ItemsView items, string line)
        {
            var text = line.TrimStart('-', ' ');
            return Items(items.ItemsSource).FirstOrDefault(i => ItemText(items.ItemTemplate, i) == text);
        }

        private static string GroupHeader(ListView list, object group)
        {
            if (list.GroupHeaderTemplate != null)
            {
                return ItemText(list.GroupHeaderTemplate, group);
            }

            var header = new Label { BindingContext = group };
            if (list.GroupDisplayBinding is Binding display)
            {
                header.SetBinding(Label.TextProperty, new Binding(display.Path));
            }

            return header.Text ?? string.Empty;
        }

        private static string TapListItem(ListView list, string line)
        {
            var text = line.TrimStart('-', ' ');
            if (list.IsGroupingEnabled)
            {
                var groups = Items(list.ItemsSource).ToList();
                for (var group = 0; group < groups.Count; group++)
                {
                    var inGroup = Items(groups[group] as IEnumerable).ToList().FindIndex(i => ItemText(list.ItemTemplate, i) == text);
                    if (inGroup >= 0)
                    {
                        list.NotifyRowTapped(group, inGroup, null);
                        return null;
                    }
                }

                return $"(no list item: {text})";
            }

            var items = Items(list.ItemsSource).ToList();
            var index = items.FindIndex(i => ItemText(list.ItemTemplate, i) == text);
            if (index < 0)
            {
                return $"(no list item: {text})";
            }

            // a row that is one button takes the finger on its button
            var row = RowContent(list.ItemTemplate, items[index]);
            if (row != null && Controls(row).ToList() is { Count: 1 } controls && controls[0].Element is Button { IsEnabled: true } button)
            {
                ((IButtonController)button).SendClicked();
                return null;
            }

            // the tap selects the row (as a finger's does), once
            list.NotifyRowTapped(index, null);
            return null;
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

        private static T FindParent<T>(Element element) where T : Element
        {
            for (var parent = element?.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is T found)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
