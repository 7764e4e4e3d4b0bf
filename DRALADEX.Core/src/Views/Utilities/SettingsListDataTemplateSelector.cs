/*
 * Picks the MAUI DataTemplate for each settings-list row from the row's cell type.
 * OnSelectTemplate tells apart two row models, DRALADEX.Core.Models.SettingsListModel and the
 * sidebar SettingsListModel. It hands each one to its own GetDataTemplate overload, whose switch
 * maps enum values onto the template properties below. The consumer sets those properties. They
 * are read afresh on every selection, so a template replaced later applies only to rows selected
 * after the change.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using NavigationPage = Microsoft.Maui.Controls.NavigationPage;

namespace DRALADEX.Core.Views.Utilities
{
    using DRALADEX.Sidebar.Models;
    using DRALADEX.Sidebar.Models.Utilities;

    /// <inheritdoc />
    public class SettingsListDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is assigned by the consumer. One left unset stays null, and the selector
        /// returns that null for its cell types.
        /// </summary>
        public DataTemplate TextImageTemplate { get; set; }

        /// <summary>
        /// Returned only for sidebar rows of type TextImageSelect. No Core cell type maps to it.
        /// </summary>
        public DataTemplate TextImageTemplateSelectable { get; set; }

        /// <summary>
        /// Reached only through the sidebar TextBadgeImage cell type.
        /// </summary>
        public DataTemplate TextBadgeImageTemplate { get; set; }

        public DataTemplate TextDetailsImageTemplate { get; set; }

        public DataTemplate TextTextImageTemplate { get; set; }
        public DataTemplate TextTextTemplate { get; set; }
        public DataTemplate TextSwitchTemplate { get; set; }
        public DataTemplate TextWithTwoImageTemplate { get; set; }
        public DataTemplate TextImageTextImageTemplate { get; set; }
        public DataTemplate TextImageSwitchTemplate { get; set; }
        /// <summary>
        /// Both overloads fall back to this template, so an unmapped cell type from either model
        /// gets it rather than an exception.
        /// </summary>
        public DataTemplate ImageTextImageTemplate { get; set; }
        public DataTemplate ImageTextImageImageTemplate { get; set; }

        public DataTemplate SvgImageTextImageTemplate { get; set; }

        public DataTemplate SvgImageTextImageImageTemplate { get; set; }

        /// <summary>
        /// Reached only through the sidebar SvgImageTextBadgeTemplateNavigation cell type. The Core
        /// overload maps nothing to a badge template.
        /// </summary>
        public DataTemplate SvgImageTextBadgeImageTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The lists the app's own settings view models build hold DRALADEX.Core.Models rows, whose cell types
            // name the same layouts in that version's words.
            if (item is DRALADEX.Core.Models.SettingsListModel row)
            {
                // The Core type test has to run before the cast below, because a Core row that
                // reached that cast would throw instead of getting a template.
                return this.GetDataTemplate(row.SettingCellType);
            }

            // Every other list item must be a SettingsListModel. Any other type throws
            // InvalidCastException, and a null item throws once its cell type is read.
            var wrapper = (SettingsListModel)item;
            return this.GetDataTemplate(container, wrapper);
        }

        /// <summary>
        /// Maps the Core enum. It names layouts differently from the sidebar enum: Core
        /// TextAndSwitch and sidebar TextCheckBoxTypeSwitch, for example, both yield
        /// TextSwitchTemplate.
        /// </summary>
        private DataTemplate GetDataTemplate(DRALADEX.Core.Models.Utilities.SettingsCellType settingsCellType)
        {
            switch (settingsCellType)
            {
                // OnlyText falls through to TextAndText, so a text-only row gets the two-text
                // layout.
                case DRALADEX.Core.Models.Utilities.SettingsCellType.OnlyText:
                case DRALADEX.Core.Models.Utilities.SettingsCellType.TextAndText:
                    return this.TextTextTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.TextAndSwitch:
                    return this.TextSwitchTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.TextImageAndSwitch:
                    return this.TextImageSwitchTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.TextAndImage:
                    return this.TextImageTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.TextDetailsAndImage:
                    return this.TextDetailsImageTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.TextTextAndImage:
                    return this.TextTextImageTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.TextWithTwoImage:
                    return this.TextWithTwoImageTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.TextImageTextImage:
                    return this.TextImageTextImageTemplate;
                // ImageTextImageImage is matched here, but a plain image-text-image Core value has
                // no case of its own and reaches the default.
                case DRALADEX.Core.Models.Utilities.SettingsCellType.ImageTextImageImage:
                    return this.ImageTextImageImageTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.SvgImageTextAndImage:
                    return this.SvgImageTextImageTemplate;
                case DRALADEX.Core.Models.Utilities.SettingsCellType.SvgImageTextImageImage:
                    return this.SvgImageTextImageImageTemplate;
                // Any Core value not named above gets ImageTextImageTemplate, the same fallback
                // the sidebar overload uses.
                default:
                    return this.ImageTextImageTemplate;
            }
        }

        /// <summary>
        /// Traced example: a sidebar row with ImageWithTextAndImage returns
        /// TextImageTextImageTemplate. A Core row with TextImageTextImage reaches the same template
        /// through the other overload.
        /// </summary>
        private DataTemplate GetDataTemplate(BindableObject container, SettingsListModel settingsListModel)
        {
            // The mapping is many-to-one: several cell types share a template, so changing one
            // template changes the rows of every type mapped to it.
            switch (settingsListModel.SettingCellType)
            {
                case SettingsCellType.Text:
                    return this.TextTextTemplate;
                // The sidebar Image type gets the text-and-image layout, not an image-only one.
                case SettingsCellType.Image:
                    return this.TextImageTemplate;
                case SettingsCellType.TextBadgeImage:
                    return this.TextBadgeImageTemplate;
                case SettingsCellType.TextImageDetails:
                    return this.TextDetailsImageTemplate;
                case SettingsCellType.TextTextImage:
                    return this.TextTextImageTemplate;
                // Uses the same layout as plain Text.
                case SettingsCellType.TextCellSelect:
                    return this.TextTextTemplate;
                case SettingsCellType.TextCheckBoxTypeSwitch:
                    return this.TextSwitchTemplate;
                case SettingsCellType.ImageWithTextAndImageSwitch:
                    return this.TextImageSwitchTemplate;
                case SettingsCellType.TextWithTwoImage:
                    return this.TextWithTwoImageTemplate;
                case SettingsCellType.ImageWithTextAndImage:
                    return this.TextImageTextImageTemplate;
                // This explicit case returns the same template as the default branch, so removing
                // it would not change the result.
                case SettingsCellType.ImageTextTemplateNavigation:
                    return this.ImageTextImageTemplate;
                case SettingsCellType.ImageTwoTextTemplateNavigation:
                    return this.ImageTextImageImageTemplate;
                case SettingsCellType.SvgImageTextTemplateNavigation:
                    return this.SvgImageTextImageTemplate;
                case SettingsCellType.SvgImageTextBadgeTemplateNavigation:
                    return this.SvgImageTextBadgeImageTemplate;
                case SettingsCellType.SvgImageTextImageImageTemplateNavigation:
                    return this.SvgImageTextImageImageTemplate;
                // Returns the Selectable variant, which is separate from TextImageTemplate, so
                // text-image rows can differ in selection behaviour depending on whether they are
                // Image or TextImageSelect.
                case SettingsCellType.TextImageSelect:
                    return this.TextImageTemplateSelectable;
                // Any cell type not listed above, including values added to the enum later, gets
                // the same layout as ImageTextTemplateNavigation.
                default:
                    return this.ImageTextImageTemplate;
            }
        }
    }
}
