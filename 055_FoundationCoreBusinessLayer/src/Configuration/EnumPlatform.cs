namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumPlatform
    {
        Android,
        iOS,
        ANDROID,
        IOS,
        Ios,
        IOs
    }
}
