/*
 * Sends one permanent 3.0-contract command that passes the same volume as all six arguments of the
 * all-HP volume setter. It returns that command's error code, or 0 when none is reported.
 */
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.UserConfigurableFeatures;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetCrosVolumeFapiCommand : FapiHiCommandBase
    {
        private readonly int _volumeToBeSet;

        public SetCrosVolumeFapiCommand(int valueToSet, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _volumeToBeSet = valueToSet;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The value is passed on as given; no clamping or range check happens in this class.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_3_0>()
                .SendSetCrosVcVolumeForAllHpCommand(_volumeToBeSet, _volumeToBeSet, _volumeToBeSet, _volumeToBeSet, _volumeToBeSet, _volumeToBeSet)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_3_0>()
                .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
        }
    }
}
