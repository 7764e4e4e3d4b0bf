/*
 * Builds a list cell in which one TemplatedView chooses its control template from data triggers on
 * the bound item's EasyName, and moves to the middle column when EasySource is "Local".
 * LoadDataTemplate assembles the grid and style, CreateTemplateTrigger makes each template
 * trigger, and FindResource resolves each template key. Keys are resolved while the template is
 * built, so a missing resource fails when the cell is created, not when an item is shown.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.CustomControls
{
    public partial class ChatView : global::Xamarin.Forms.ContentView
    {
        private sealed partial class bb
        {
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                var grid = new Grid { Margin = new Thickness(10.0, 0.0) };
                // Star widths split the space 2:1:2, so 480 units left after the 10-unit side
                // margins become columns of 192, 96 and 192.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

                var templatedView = new TemplatedView();
                // Spanning all three columns from column 0 is the default placement; triggers
                // below only change the starting column.
                Grid.SetColumnSpan(templatedView, 3);

                var style = new Style(typeof (TemplatedView));

                var localTrigger = new DataTrigger(typeof (TemplatedView)) {
                    Binding = new Binding("EasySource"), Value = "Local"
                };
                // This trigger sets only the column, so it can apply together with the template
                // trigger for "TextChatElement.Local".
                localTrigger.Setters.Add(new Setter {Property = Grid.ColumnProperty, Value = 1});
                style.Triggers.Add(localTrigger);

                style.Triggers.Add(CreateTemplateTrigger("TextChatElement.Remote", "TextChatElementRemoteTemplate"));
                style.Triggers.Add(CreateTemplateTrigger("FramelessImageChatElement.Remote", "FramelessImageTemplate"));
                style.Triggers.Add(CreateTemplateTrigger("AnimationChatElement.Remote", "AnimationTemplate"));

                var suggestionTrigger = CreateTemplateTrigger("SuggestionChatElement.Remote", "SuggestionOptionRemoteTemplate");
                // Suggestion items get the same middle-column start as local items, on top of
                // their template.
                suggestionTrigger.Setters.Add(new Setter {Property = Grid.ColumnProperty, Value = 1});
                style.Triggers.Add(suggestionTrigger);

                style.Triggers.Add(CreateTemplateTrigger("TextChatElement.Local", "TextChatElementLocalTemplate"));
                style.Triggers.Add(CreateTemplateTrigger("VideoChatElement.Remote", "ThumbnailPreviewTemplate"));
                style.Triggers.Add(CreateTemplateTrigger("ImageChatElement.Remote", "ImageTemplate"));
                style.Triggers.Add(CreateTemplateTrigger("ProgrammingChatElement.Remote", "ProgrammingChatElementTemplate"));

                templatedView.Style = style;
                grid.Children.Add(templatedView);
                cell.View = grid;
                return cell;
            }

            private DataTrigger CreateTemplateTrigger(string easyName, string templateKey)
            {
                var dataTrigger = new DataTrigger(typeof (TemplatedView)) {
                    Binding = new Binding("EasyName"), Value = easyName
                };
                // FindResource runs here, once per trigger, so every key must exist before the
                // cell is built.
                dataTrigger.Setters.Add(new Setter {
                    Property = TemplatedView.ControlTemplateProperty, Value = FindResource(templateKey)
                });
                return dataTrigger;
            }

            private object FindResource(string key)
            {
                // Parents are searched in order and the first resource dictionary holding the key
                // wins; a null parentValues skips straight to application resources.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                        {
                            return value;
                        }
                    }
                }

                var application = Application.Current;
                if (application != null && application.Resources != null && application.Resources.TryGetValue(key, out var appValue))
                {
                    return appValue;
                }

                // The exception propagates out of LoadDataTemplate through CreateTemplateTrigger.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
