/*
 * Resolves a permission category to the Android manifest permission names that are asked for
 * together. Each category has its own readonly array field, and GetPermissions picks one with a
 * switch and returns it. Most categories map to a single permission; Storage and Bluetooth map to
 * two each, so one request covers both entries.
 */
using Foundation.Core.BusinessLayer.Manager;

namespace Foundation.Droid.ApplicationLayer.Manager
{
    /// <summary>
    /// Maps each permission category to the manifest permissions requested together for it.
    /// </summary>
    public class PermissionGroup
    {
        public readonly string[] CameraPermission =
        {
            Android.Manifest.Permission.Camera
        };

        public readonly string[] ContactsPermission =
        {
            Android.Manifest.Permission.GetAccounts
        };

        public readonly string[] LocationPermission =
        {
            Android.Manifest.Permission.AccessFineLocation
        };

        public readonly string[] MicrophonePermission =
        {
            Android.Manifest.Permission.RecordAudio
        };

        /// <summary>
        /// Storage asks for read and write together; only the first entry is checked before
        /// requesting.
        /// </summary>
        public readonly string[] StoragePermission =
            {Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.WriteExternalStorage};

        public readonly string[] PhoneStatePermission =
        {
            Android.Manifest.Permission.ReadPhoneState
        };

        /// <summary>
        /// Scan and connect are listed together, so a request made with this array asks for both
        /// Bluetooth permissions at once.
        /// </summary>
        public readonly string[] BluetoothPermission =
        {
            Android.Manifest.Permission.BluetoothScan, Android.Manifest.Permission.BluetoothConnect
        };

        public readonly string[] ActivityRecognitionPermission =
        {
            Android.Manifest.Permission.ActivityRecognition
        };

        /// <summary>
        /// Returns the field's own array rather than a copy. A caller that writes into the result
        /// changes what every later call returns for that category, because readonly only fixes the
        /// array reference and not its contents.
        /// </summary>
        public string[] GetPermissions(EnumPermission requestedPermission)
        {
            // An unmapped category yields an empty array, on which callers indexing the first
            // element will throw.
            string[] permission = new string[0];
            // No case falls through: each listed category assigns its array and breaks.
            switch (requestedPermission)
            {
                case EnumPermission.Camera:
                    permission = CameraPermission;
                    break;

                case EnumPermission.Contacts:
                    permission = ContactsPermission;
                    break;

                case EnumPermission.Location:
                    permission = LocationPermission;
                    break;

                case EnumPermission.Microphone:
                    permission = MicrophonePermission;
                    break;

                case EnumPermission.Storage:
                    permission = StoragePermission;
                    break;

                case EnumPermission.PhoneState:
                    permission = PhoneStatePermission;
                    break;

                case EnumPermission.ActivityRecognition:
                    permission = ActivityRecognitionPermission;
                    break;

                case EnumPermission.Bluetooth:
                    permission = BluetoothPermission;
                    break;
            }

            return permission;
        }
    }
}
