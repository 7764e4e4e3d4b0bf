/*
 * Loads the license key from an embedded resource of this assembly through IFileService and passes
 * it to the library. IsLicenseValid reads the library's current license state, so it reflects
 * whatever ValidateLicense last set.
 */
using System;
using System.Reflection;
using VALMEBEX.IceLink;
using VideoCall.Core.Services;

namespace VideoCall.Services
{
    public class IceLinkLicenseManager : IIceLinkLicenseManager
    {
        private readonly IFileService _fileService;
        private readonly IVideoCallLogger _videoCallLogger;

        public bool IsLicenseValid => License.Current.IsValid;

        public IceLinkLicenseManager(IFileService fileService, IVideoCallLogger videoCallLogger)
        {
            _fileService = fileService;
            _videoCallLogger = videoCallLogger;
        }

        public void ValidateLicense()
        {
            try
            {
                var license = GetLicense();
                // A null or empty key is skipped, which leaves the library's license as it was.
                if (!string.IsNullOrEmpty(license))
                {
                    License.SetKey(license);
                }
            }
            catch (Exception ex)
            {
                // Errors from reading the key or from SetKey are logged and not rethrown.
                _videoCallLogger.Error("Invalid IceLink License Key, Please check your license key");
                _videoCallLogger.Exception(ex);
            }
        }

        private string GetLicense()
        {
            // The resource name includes the assembly's namespace path.
            var licenseFileName = "VideoCall.Droid.IceLink.icelink.key";
            var assembly = typeof(IceLinkLicenseManager).GetTypeInfo().Assembly;
            return _fileService.ReadFile(licenseFileName, assembly);
        }
    }
}
