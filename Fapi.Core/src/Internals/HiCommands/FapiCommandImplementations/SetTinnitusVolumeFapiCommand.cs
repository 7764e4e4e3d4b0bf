/*
 * Sends the tinnitus noiser volume position through the user-configurable-features 3_2 service as
 * a permanent setting. There is no version branch here. Deserialize takes the command's error code
 * from the viewer, sets both SerializableFapiErrorCode and ErrorCode from it, and returns the
 * volume that was requested. It does not return a value read back from the viewer.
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
    internal class SetTinnitusVolumeFapiCommand : FapiHiCommandBase
    {
        public SetTinnitusVolumeFapiCommand(int volumeToBeSet, SoundIndicator soundIndicator, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _volumeToBeSet = (uint)volumeToBeSet;
            _soundIndicator = soundIndicator;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiCommunication fapiCommunication = CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.UserConfigurableFeatures.Communication_3_2>()
                .SendSetTinnitusNoiserVolumePositionCommand(_volumeToBeSet, _soundIndicator.ToInvertedYesNoStep());

            return fapiCommunication.SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // A missing error code becomes 0 through GetValueOrDefault. It is then cast to byte
            // and stored before ErrorCode is set from that same byte.
            SerializableFapiErrorCode = (byte)GetFapiSettingsViewer()
                .SelectService<ProductFapiService.UserConfigurableFeatures.SettingViewer_3_2>()
                .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();

            ErrorCode = (FapiErrorCode)SerializableFapiErrorCode;
            // The result is the requested volume from the constructor, not a value read from the
            // viewer.
            return _volumeToBeSet;
        }

        private readonly uint _volumeToBeSet;
        private readonly SoundIndicator _soundIndicator;
    }
}
