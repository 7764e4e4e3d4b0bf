/*
 * Builds the chat history list's item view in code: a ViewCell holding a three-column grid with
 * one TemplatedView, whose style picks a control template and grid placement from the bound item's
 * EasySource and EasyName values. Each DataTrigger matches one EasyName string and sets a control
 * template looked up by key through FindStaticResource, which searches page resources before
 * application resources and throws when neither has the key. Lookups run while the cell is built,
 * so every referenced key must already be registered by then.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.Audiologist
{
    public partial class AudiologistPage : AppBaseContentPage
    {
        #region Data Templates

        /// <summary>
        /// Each call builds a new grid, view and style, so no view instance is shared between
        /// cells; the ViewCell is returned typed as object.
        /// </summary>
        private object LoadDataTemplate()
        {
            // Star widths in ratio 2:1:2 give the middle column a fifth of the width, e.g. 500
            // units of width split into 200, 100 and 200 before margins.
            ColumnDefinitionCollection remoteColumn = new ColumnDefinitionCollection
            {
                new ColumnDefinition
                {
                    Width = new GridLength(2, GridUnitType.Star),
                },
                new ColumnDefinition
                {
                    Width = new GridLength(1, GridUnitType.Star),
                },
                new ColumnDefinition
                {
                    Width = new GridLength(2, GridUnitType.Star),
                }
            };

            Grid gridRemote = new Grid()
            {
                ColumnDefinitions = remoteColumn,
                Margin = new Thickness(10, 4)
            };

            TemplatedView tvRemote = new TemplatedView();
            // Starting in column 0 with span 2 covers the left and middle columns, four fifths of
            // the width; local items are moved to column 1, covering middle and right instead.
            tvRemote.SetValue(Grid.ColumnSpanProperty, 2);

            var styleRemote = new Style(typeof(TemplatedView));

            #region Triggers

            // if the message is from local user
            var textTriggerLocal = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("EasySource"),
                Value = "Local",
            };

            // This trigger only moves the view; the template still comes from the EasyName
            // triggers below, and both kinds of trigger can apply to the same item at once.
            textTriggerLocal.Setters.Add(new Setter()
            {
                Property = Grid.ColumnProperty,
                Value = 1
            });
            styleRemote.Triggers.Add(textTriggerLocal);

            // if the message is from remote user and is a text message
            var textTriggerRemote = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("EasyName"),
                Value = "TextChatElement.Remote",
            };
            // Template values are resolved here, once per cell build, not when the trigger fires.
            textTriggerRemote.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = FindStaticResource("TextChatElementRemoteTemplate")
            });
            styleRemote.Triggers.Add(textTriggerRemote);

            // if the message is from remote user and is a frameless image message
            var imageTriggerRemote = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("EasyName"),
                Value = "FramelessImageChatElement.Remote",
            };
            imageTriggerRemote.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = FindStaticResource("FramelessImageTemplate")
            });
            styleRemote.Triggers.Add(imageTriggerRemote);

            // if the message is from remote user and is text with suggestion
            var suggestTriggerRemote = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("EasyName"),
                Value = "SuggestionChatElement.Remote",
            };
            suggestTriggerRemote.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = FindStaticResource("SuggestionOptionRemoteTemplate")
            });
            styleRemote.Triggers.Add(suggestTriggerRemote);

            // if the message is 4 band equalizer chat element
            var fourBandEqTriggerRemote = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("EasyName"),
                Value = "FourBandEqualizerChatElement.Remote",
            };
            fourBandEqTriggerRemote.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = FindStaticResource("FourBandEqChatElementTempalte")
            });
            // Span 3 from column 0 stretches the equalizer across the full grid width instead of
            // the default two columns.
            fourBandEqTriggerRemote.Setters.Add(new Setter
            {
                Property = Grid.ColumnSpanProperty,
                Value = 3
            });
            styleRemote.Triggers.Add(fourBandEqTriggerRemote);


            // if the message is from local user and is a text message
            var textTrigger = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("EasyName"),
                Value = "TextChatElement.Local",
            };
            // Of the EasyName triggers, only this one matches a Local variant.
            textTrigger.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = FindStaticResource("TextChatElementLocalTemplate")
            });
            styleRemote.Triggers.Add(textTrigger);

            // if the message is from remote user and is a videocall video
            var videoTriggerRemote = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("EasyName"),
                Value = "VideoChatElement.Remote",
            };
            videoTriggerRemote.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = FindStaticResource("ThumbnailPreviewTemplate")
            });
            styleRemote.Triggers.Add(videoTriggerRemote);

            // if the message is from remote user and is an image message (not frameless image)
            var imageTrigger = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("EasyName"),
                Value = "ImageChatElement.Remote",
            };
            imageTrigger.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = FindStaticResource("ImageTemplate")
            });
            styleRemote.Triggers.Add(imageTrigger);

            #endregion

            // An item whose EasyName matches none of the triggers leaves ControlTemplate unset on
            // the view.
            tvRemote.SetValue(VisualElement.StyleProperty, styleRemote);
            gridRemote.Children.Add(tvRemote);

            var viewCell = new ViewCell
            {
                View = gridRemote
            };
            return viewCell;
        }

        /// <summary>
        /// Page resources take precedence, so a page key shadows an application key of the same
        /// name.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            // The null-conditional covers the case where no Application instance exists yet.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            // A missing key fails the whole cell build rather than leaving one trigger without a
            // template.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        #endregion
    }
}
