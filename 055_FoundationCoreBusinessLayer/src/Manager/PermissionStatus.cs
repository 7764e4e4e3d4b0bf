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
        Error
    }
}
