namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum OperatingSystem
    {
        Android,
        iOS,
        // the other spellings the callers use name the same two systems
        ANDROID = Android,
        Ios = iOS
    }
}
