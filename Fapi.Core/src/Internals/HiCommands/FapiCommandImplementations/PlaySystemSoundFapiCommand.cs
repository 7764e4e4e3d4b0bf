/*
 * Sends a command to play the indicator with a given id and returns that command's error code. The
 * Indicators contract version is fetched in the constructor. InitFapiRequest builds a
 * permanent-setting request that sends the play command through the Communication type for 2.1,
 * 2.2 or 3.0, and through 3.1 for anything else. Deserialize reads PlayIndicator's error code
 * through the SettingViewer of the same version.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class PlaySystemSoundFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Indicator id, passed unchanged to SendPlayIndicatorCommand in every branch.
        /// </summary>
        private readonly uint _id;
        /// <summary>
        /// Stored once, so InitFapiRequest and Deserialize pick matching contract types.
        /// </summary>
        private readonly Version _contractVersion;

        public PlaySystemSoundFapiCommand(uint id, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _id = id;
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Indicators.Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Versions are checked in ascending order; each one needs its own Communication type
            // because the service types differ per contract.
            if(_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Indicators.Communication_2_1>()
                .SendPlayIndicatorCommand(_id)
                .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(2, 2)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Indicators.Communication_2_2>()
                .SendPlayIndicatorCommand(_id)
                .SerializeFapiCommunicationRequest();
            }

            if(_contractVersion.Equals(new Version(3, 0)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Indicators.Communication_3_0>()
                .SendPlayIndicatorCommand(_id)
                .SerializeFapiCommunicationRequest();
            }

            // Used for 3.1 and for every version not listed above.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Indicators.Communication_3_1>()
                .SendPlayIndicatorCommand(_id)
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Mirrors the version list of InitFapiRequest; a change to one method's list needs the
        /// same change in the other.
        /// </summary>
        public override object Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // A null ErrorCode is returned as 0; the value is boxed as object.
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Indicators.SettingViewer_2_1>()
                .PlayIndicator.ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(2, 2)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Indicators.SettingViewer_2_2>()
                .PlayIndicator.ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(3, 0)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Indicators.SettingViewer_3_0>()
                .PlayIndicator.ErrorCode ?? 0;
            }

            return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Indicators.SettingViewer_3_1>()
                .PlayIndicator.ErrorCode ?? 0;
        }
    }
}
