using DRALADEX.Core.Models;

namespace DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare
{
    /// <summary>
    /// Two clear levels: clear everything, or keep the connection data so the link survives.
    /// </summary>
    public interface ITelecareSetupHelper
    {
        void ClearAllTeleCareData();

        void ClearTelecareDataExceptConnectionData();

        /// <summary>
        /// Returns whether the product and device data were applied.
        /// </summary>
        bool ApplyHearingProductDataSettings(HearingProductDataWrapper hearingProductDataWrapper, HearingDeviceDataWrapper hearingDeviceDataWrapper);

        /// <summary>
        /// The device's UTC offset in the form the remote-care backend takes, e.g. "UTC+05:30".
        /// </summary>
        string GetDeviceTimeZone();
    }
}
