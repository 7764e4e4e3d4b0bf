namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum OperatingSystem
    {
        Android,
        iOS,
        ANDROID,
        Ios
    }
}
