/*
 * Validates the media library license and reports whether it is valid.
 */
namespace VideoCall.Core.Services
{
    public interface IIceLinkLicenseManager
    {
        bool IsLicenseValid { get; }
        void ValidateLicense();
    }
}
