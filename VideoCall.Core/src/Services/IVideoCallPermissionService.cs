using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Manager;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// This interface is for dealing with permissions needed for video call from patient to ZENTANIX.
    /// </summary>
    public interface IVideoCallPermissionService
    {
        /// <summary>
        /// Works out the needed permissions for the given operating system.
        /// </summary>
        Task<Permission> GetVideoCallPermissionsAsync(OperatingSystem operatingSystem);

        Task<Permission> GetAudioCallPermissionsAsync(OperatingSystem operatingSystem);

        /// <summary>
        /// The callback runs when the user confirms the denial dialog.
        /// </summary>
        void ShowPermissionDenialDialog(Permission permission, Action onDialogOkCallback);
    }
}
