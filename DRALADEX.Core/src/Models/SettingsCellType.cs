/*
 * Layouts a settings cell can take, from text only to mixes of text, images and a switch.
 */
namespace DRALADEX.Core.Models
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

        TextTextAndImage,

        TextWithTwoImage,

        TextImageTextImage
    }
}
