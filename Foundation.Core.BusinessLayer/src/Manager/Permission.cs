namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Result of a permission request. DoNotAskAgain tells that the system will not show its
    /// prompt again, so only the app settings can grant the permission.
    /// </summary>
    public class Permission
    {
        public Permission(PermissionType type, PermissionStatus status, bool doNotAskAgain)
        {
            Type = type;
            Status = status;
            DoNotAskAgain = doNotAskAgain;
        }

        public PermissionType Type { get; }

        public PermissionStatus Status { get; }

        public bool DoNotAskAgain { get; }
    }
}
