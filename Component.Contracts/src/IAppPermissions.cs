using System.Threading.Tasks;

namespace Component.Contracts
{
    /// <summary>
    /// Asks the user for the app permissions a component needs.
    /// </summary>
    public interface IAppPermissions
    {
        /// <summary>
        /// Requests the Bluetooth permission when it is not granted yet.
        /// </summary>
        Task EnsureBluetoothPermissionAsync();
    }
}
