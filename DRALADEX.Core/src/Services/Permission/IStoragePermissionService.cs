namespace DRALADEX.Core.Services.Permission
{
    /// <summary>
    /// Responsible for providing storage permission related operations..
    /// </summary>
    public interface IStoragePermissionService
    {
        /// <summary>
        /// Requests the storage permissions.
        /// </summary>
        /// <returns>true, if storage permissions was requested, false otherwise.</returns>
        Task<bool> RequestStoragePermissions();
    }
}
