using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace QrCode.Core.Contracts
{
    public interface IQrCodeConverter
    {
        /// <summary>
        /// The hearing system the scanned text names; null when it names no hearing aid.
        /// </summary>
        IBasicHearingSystem<IBasicHearingAid> ToBasicHearingSystem(string qrCodeText);
    }
}
