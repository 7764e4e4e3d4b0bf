/*
 * Layout kinds for hearing aid setup cells, named by the text, image, switch and details parts
 * they combine; None is zero and is therefore the default value.
 */
namespace DRALADEX.Core.Models.Utilities
{
    public enum HearingAidSetupCellType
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
    }
}
