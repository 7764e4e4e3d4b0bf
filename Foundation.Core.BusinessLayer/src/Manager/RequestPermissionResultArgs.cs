using System;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Answer of the platform to a permission request.
    /// </summary>
    public class RequestPermissionResultArgs : EventArgs
    {
        public RequestPermissionResultArgs(bool isPermissionGranted, bool permissionUserMayHavePreviouslyDeclined = false)
        {
            IsPermissionGranted = isPermissionGranted;
            PermissionUserMayHavePreviouslyDeclined = permissionUserMayHavePreviouslyDeclined;
        }

        public bool IsPermissionGranted { get; }

        /// <summary>
        /// True after a denial when the system will not ask the user again.
        /// </summary>
        public bool PermissionUserMayHavePreviouslyDeclined { get; }

        /// <summary>
        /// The name the call component reads <see cref="PermissionUserMayHavePreviouslyDeclined"/> under.
        /// </summary>
        public bool IsNeverAsked => PermissionUserMayHavePreviouslyDeclined;
    }
}
