/*
 * Reads the current volume-control position from UserConfigurableFeatures contract 3.0 and reports
 * it as a volume counted down from the maximum passed to the constructor.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetVolumeFapiCommand : FapiHiCommandBase
    {
        private readonly byte _maxVolume;

        public GetVolumeFapiCommand(byte maxVolume, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _maxVolume = maxVolume;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest() =>
            CreateFapiCommunication()
            .AsReadOnlySetting()
            .SelectService<ProductFapiService.UserConfigurableFeatures.Communication_3_0>()
            .GetCurrentVcPosition()
            .SerializeFapiCommunicationRequest();

        /// <summary>
        /// The result is the int maxVolume minus the position. With maxVolume 16 and position 4 it
        /// returns 12. A position above the maximum gives a negative number.
        /// </summary>
        public override object Deserialize() =>
            _maxVolume - (int)GetFapiSettingsViewer()
                .SelectService<ProductFapiService.UserConfigurableFeatures.SettingViewer_3_0>()
                .CurrentVcPosition.Value;
    }
}
