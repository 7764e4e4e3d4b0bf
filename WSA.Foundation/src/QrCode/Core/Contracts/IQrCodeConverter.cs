using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace QrCode.Core.Contracts
{
    public interface IQrCodeConverter
    {
        /// <summary>
        /// The hearing system the scanned configuration describes; a text that is no configuration throws.
        /// </summary>
        IBasicHearingSystem<IBasicHearingAid> ToBasicHearingSystem(string qrCodeText);
    }
}
