namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumPlatform
    {
        Android,
        iOS,
        // the other spellings the callers use name the same two platforms
        ANDROID = Android,
        IOS = iOS,
        Ios = iOS,
        IOs = iOS
    }
}
