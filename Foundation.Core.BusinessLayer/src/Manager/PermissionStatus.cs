namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// State of a permission. Authorized is the iOS name of a granted permission.
    /// </summary>
    public enum PermissionStatus
    {
        Unknown,
        Granted,
        Denied,
        Restricted,
        Authorized,
        Error,
        /// <summary>
        /// Denied for good: the system no longer asks the user.
        /// </summary>
        Blocked
    }
}
