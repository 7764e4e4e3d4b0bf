/*
 * Sends a volume position, with the sound indicator as an inverted yes/no step, as a permanent
 * setting through the Communication_3_2 service. It then reads the device's error code from the
 * matching SettingViewer_3_2 entry. InitFapiRequest builds and serializes the request, and
 * Deserialize turns the reply into ErrorCode.
 */
using Foundation.Core.BusinessLayer.Commands;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using FapiAccessLayer;
using FapiProtocol.Core.Models;
using Foundation.Core.BusinessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Sets the overall volume position and reports the device's error code.
    /// </summary>
    internal class SetVolumeFapiCommand : FapiHiCommandBase
    {
        public SetVolumeFapiCommand(byte volume, SoundIndicator soundIndicator, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            // The byte parameter already limits the volume to 0 to 255, so no check or wrap is
            // needed here.
            _volumeToBeSet = volume;
            _soundIndicator = soundIndicator;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiCommunication fapiCommunication = CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.UserConfigurableFeatures.Communication_3_2>()
                .SendSetVolumePositionCommand(_volumeToBeSet, _soundIndicator.ToInvertedYesNoStep());

            return fapiCommunication.SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Returns the requested volume unchanged; the outcome is only in ErrorCode, where a
        /// missing code becomes 0.
        /// </summary>
        public override object Deserialize()
        {
            // The cast to byte keeps only the low 8 bits of the error code before storing it.
            SerializableFapiErrorCode = (byte)GetFapiSettingsViewer()
                .SelectService<ProductFapiService.UserConfigurableFeatures.SettingViewer_3_2>()
                .SetVolumePosition.ErrorCode.GetValueOrDefault();

            // ErrorCode is derived from the stored byte, so the two fields agree once this method
            // returns.
            ErrorCode = (FapiErrorCode)SerializableFapiErrorCode;
            return _volumeToBeSet;
        }

        /// <summary>
        /// Kept so that Deserialize can hand back the requested value as its result.
        /// </summary>
        private readonly byte _volumeToBeSet;
        private readonly SoundIndicator _soundIndicator;
    }
}
