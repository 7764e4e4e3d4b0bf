namespace DRALADEX.Core.Services.Permission
{
    /// <summary>
    /// This interface used to Get LocationPermission
    /// </summary>
    public interface ILocationPermissionService 
    {
        /// <summary>
        /// Get Location Permission
        /// </summary>
        /// <returns>The response whether PERMISSION is granted or not.</returns>
       Task<bool> GetLocationPermissionAsync();
    }
}
