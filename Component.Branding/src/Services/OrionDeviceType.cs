namespace Component.Branding.Services
{
    /// <summary>
    /// Phone platform a brand meta data entry (e.g. a survey or feedback URL) is meant for.
    /// </summary>
    public enum OrionDeviceType
    {
        Android,
        iOS
    }
}
