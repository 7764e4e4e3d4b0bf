namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// This interface used to request BluetoothLocation Permission
    /// </summary>
    public interface ILocationUpdatesManager
    {
        /// <summary>
        /// Request location permission
        /// </summary>
        void RequestLocationPermission();
    }
}
