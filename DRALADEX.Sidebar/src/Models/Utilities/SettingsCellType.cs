/*
 * Members take the default numbers from 0 upward in declaration order. None is 0, so it is also
 * the value of an unset field of this type. Inserting or moving a member renumbers every member
 * after it, which matters wherever the number rather than the name is stored or compared.
 */
namespace DRALADEX.Sidebar.Models.Utilities
{
    /// <summary>
    /// Layout of a settings row; the list's template selector picks the row template from it.
    /// </summary>
    public enum SettingsCellType
    {
        None,
        Text,
        Image,
        ImageText,
        Label,
        LabelButtonCell,
        LabelTextWithChevron,
        LabelTextWithChevronAndInfoIcon,
        Navigate,
        SubPageNavigation,
        TextBadgeImage,
        TextImageDetails,
        TextTextImage,
        TextCellSelect,
        TextCellWithArrow,
        TextCellWithRightText,
        TwoRightStatusTextCell,
        TextCheckBoxTypeSwitch,
        TextImageSelect,
        TextWithTwoImage,
        ImageWithTextAndImage,
        ImageWithTextAndImageSwitch,
        ImageTextTemplateNavigation,
        ImageTwoTextTemplateNavigation,
        SvgImageTextTemplateNavigation,
        SvgImageTextBadgeTemplateNavigation,
        SvgImageTextImageImageTemplateNavigation,
    }
}
