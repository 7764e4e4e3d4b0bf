/*
 * Sends the data-logging reset command and returns its error code, selecting the Datalogging
 * contract version read from FapiRepository at construction. InitFapiRequest builds the command as
 * a permanent setting through the Communication type for 2.1, 5.0, 5.2 or 9.0, and through 9.2 for
 * any other version. Deserialize follows the same version list to pick the SettingViewer and
 * returns DataLoggingReset's error code, with null turned into 0. The command takes no arguments;
 * the only state is the stored version.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class ResetStoredDataLoggingDataFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Shared by both methods; because it is fixed at construction, the request and the read of
        /// its result use one contract.
        /// </summary>
        private readonly Version _contractVersion;

        public ResetStoredDataLoggingDataFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Datalogging.Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Versions are tested in ascending order; an unlisted one such as 6.0 or 9.1 gets no
            // branch of its own and uses 9.2.
            if(_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_2_1>()
                .SendDataLoggingResetCommand()
                .SerializeFapiCommunicationRequest();
            }

            if(_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_5_0>()
                .SendDataLoggingResetCommand()
                .SerializeFapiCommunicationRequest();
            }

            if(_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_5_2>()
                .SendDataLoggingResetCommand()
                .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_9_0>()
                .SendDataLoggingResetCommand()
                .SerializeFapiCommunicationRequest();
            }

            // Fallback for 9.2 and every version not matched above.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Datalogging.Communication_9_2>()
                .SendDataLoggingResetCommand()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Keeps the same version list as InitFapiRequest; adding a version to one method without
        /// the other would pair a request and a viewer of different contracts.
        /// </summary>
        public override object Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // ErrorCode ?? 0 yields 0 when no error code is set; the value is returned boxed
                // as object.
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_2_1>()
                .DataLoggingReset.ErrorCode ?? 0;
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_5_0>()
                .DataLoggingReset.ErrorCode ?? 0;
            }
            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_5_2>()
                .DataLoggingReset.ErrorCode ?? 0;
            }
            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_9_0>()
                .DataLoggingReset.ErrorCode ?? 0;
            }

            return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Datalogging.SettingViewer_9_2>()
                .DataLoggingReset.ErrorCode ?? 0;
        }
    }
}
