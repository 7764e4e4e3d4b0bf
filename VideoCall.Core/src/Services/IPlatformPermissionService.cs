using Foundation.Core.BusinessLayer.Manager;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// This interface is for dealing with either Android or iOS platform permission related behavioral activities.
    /// </summary>
    public interface IPlatformPermissionService
    {
        /// <summary>
        /// Request code used to tell the result coming back from the settings screen apart.
        /// </summary>
        int GoToSettingsRequestCode { get; }
        void GoToPlatformPermmsionSettings();
    }
}
