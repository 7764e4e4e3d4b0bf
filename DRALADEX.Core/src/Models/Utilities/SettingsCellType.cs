/*
 * Layout kinds for a settings row, named by the order of their text, image, switch and SVG parts.
 * None is the first value, zero.
 */
namespace DRALADEX.Core.Models.Utilities
{
    public enum SettingsCellType
    {
        None,
        OnlyText,
        TextAndSwitch,
        TextImageAndSwitch,
        TextAndText,
        ImageTextAndImage,
        TextAndImage,
        TextDetailsAndImage,
        TextTextAndImage,
        TextWithTwoImage,
        TextImageTextImage,
        ImageTextImageImage,
        SvgImageTextAndImage,
        SvgImageTextImageImage
    }
}
