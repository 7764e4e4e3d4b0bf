namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Permission categories of the platform request API; the value is used as the request code.
    /// </summary>
    public enum EnumPermission
    {
        Camera = 1,
        Contacts = 2,
        Location = 3,
        CoarseLocation = 4,
        Microphone = 5,
        Storage = 6,
        PhoneState = 7,
        ActivityRecognition = 8,
        Bluetooth = 9
    }
}
