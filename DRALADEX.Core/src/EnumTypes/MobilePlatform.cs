/*
 * Lists the two mobile platforms, Android and iOS.
 */
namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602
    public enum MobilePlatform
    {
        Android,
        iOS
    }
}
