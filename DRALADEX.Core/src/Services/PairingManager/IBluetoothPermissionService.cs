namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Provides Bluetooth permission related operations.
    /// </summary>
    public interface IBluetoothPermissionService
    {
        /// <summary>
        /// Determines whether bluetooth permission is granted.
        /// </summary>
        /// <returns>A true when bluetooth is enabled, false if otherwise.</returns>
        Task<bool> IsBluetoothPermissionGranted();

        /// <summary>
        /// Displays the Bluetooth permission not granted alert.
        /// </summary>
        /// <returns>The bluetooth permission not granted alert.</returns>
        Task DisplayBluetoothPermissionNotGrantedAlert();

        /// <summary>
        /// Displays the user to enable bluetooth permission in settings alert.
        /// </summary>
        /// <returns>The user to enable bluetooth permission in settings alert.</returns>
        Task DisplayUserToEnableBluetoothPermissionInSettingsAlert();
    }
}
