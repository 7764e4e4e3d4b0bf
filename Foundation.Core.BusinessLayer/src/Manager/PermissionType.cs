namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// What a permission is asked for. The *Permission names stand for the screens that explain a
    /// request to the user; each maps to the platform permission it needs.
    /// </summary>
    public enum PermissionType
    {
        Unknown,
        Camera,
        Contacts,
        Location,
        Microphone,
        Storage,
        PhoneState,
        ActivityRecognition,
        Bluetooth,
        QrCodeCameraPermission,
        ContactPermission,
        LocationPermission,
        TeleCareMediaPermission,
        StoragePermission,
        Phone,
        BluetoothNearby
    }
}
