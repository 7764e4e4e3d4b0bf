/*
 * Builds one permanent-setting request that writes a sound balance position to the device, then
 * reads the outcome back through the settings viewer. InitFapiRequest and Deserialize both select
 * the 3.0 service types and consult no contract version, so they stay paired on the same service.
 */
using Foundation.Core.BusinessLayer.Commands;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.UserConfigurableFeatures;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using static FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures;
using Foundation.Core.BusinessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Sets the left/right sound balance position on service 3.0 and returns the device's error
    /// code.
    /// </summary>
    internal class SetSoundBalanceFapiCommand : FapiHiCommandBase
    {
        private readonly int _volumeToBeSet;
        private readonly SoundIndicator _soundIndicator;

        public SetSoundBalanceFapiCommand(int volumeToBeSet, SoundIndicator soundIndicator, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _volumeToBeSet = volumeToBeSet;
            _soundIndicator = soundIndicator;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // The indicator is converted with ToInvertedYesNoStep before being sent, while the
            // volume value goes through as given.
            return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_3_0>()
                    .SendSetSoundBalancePositionCommand(_volumeToBeSet, _soundIndicator.ToInvertedYesNoStep())               
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // GetValueOrDefault turns an absent error code into the type's default, 0 for a
            // numeric code.
            return GetFapiSettingsViewer().SelectService<SettingViewer_3_0>().SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
        }
    }
}
