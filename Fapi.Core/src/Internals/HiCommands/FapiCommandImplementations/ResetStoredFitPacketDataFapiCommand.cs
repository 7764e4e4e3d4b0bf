/*
 * Sends the fit-data reset command and reports its error code, using the Datalogging contract
 * version fetched once in the constructor. InitFapiRequest has branches for 2.1, 5.0, 5.2 and 9.0
 * and sends through 9.2 otherwise, always as a permanent setting. Deserialize walks the same
 * versions to choose the SettingViewer and returns FitDataReset's error code, or 0 when it is
 * null. Apart from the stored version the command carries no data.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class ResetStoredFitPacketDataFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// The Datalogging version drives both methods, so the viewer always belongs to the
        /// contract the request used.
        /// </summary>
        private readonly Version _contractVersion;

        public ResetStoredFitPacketDataFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Datalogging.Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Each listed version selects its own Communication type; any other version, such as
            // 9.1 or 10.0, ends in the 9.2 branch.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_2_1>()
                .SendFitDataResetCommand()
                .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_5_0>()
                .SendFitDataResetCommand()
                .SerializeFapiCommunicationRequest();
            }

            if(_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_5_2>()
                .SendFitDataResetCommand()
                .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_9_0>()
                .SendFitDataResetCommand()
                .SerializeFapiCommunicationRequest();
            }

            // Reached by 9.2 and by every version not matched above.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_9_2>()
                .SendFitDataResetCommand()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Must list the same versions as InitFapiRequest; the two lists change together.
        /// </summary>
        public override object Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // A null ErrorCode becomes 0; the result is boxed as object.
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_2_1>()
                .FitDataReset.ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_5_0>()
                .FitDataReset.ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_5_2>()
                .FitDataReset.ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_9_0>()
                .FitDataReset.ErrorCode ?? 0;
            }

            return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_9_2>()
                .FitDataReset.ErrorCode ?? 0;
        }
    }
}
