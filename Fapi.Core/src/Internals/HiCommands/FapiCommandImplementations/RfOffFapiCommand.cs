/*
 * Switches RF off and returns the error code of that command, choosing how to send it from the
 * Wireless contract version stored at construction. Contracts 2.6, 2.7 and 5.1 express RF off as
 * an RF operation mode command with their own RF_off step. Contract 2.8 and the fallback 5.2 have
 * a dedicated RF off command. Deserialize reads the error code from the matching field,
 * RfOperationMode or RfOff, of the same version's SettingViewer.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class RfOffFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Fixed at construction, so the kind of command sent and the field read back always belong
        /// to one contract.
        /// </summary>
        private readonly Version _wirelessContractVersion;

        public RfOffFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _wirelessContractVersion = FapiRepository.GetContractVersion(ProductFapiService.Wireless.Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Contracts 2.6 and 2.7 use the operation-mode command; the RF_off step comes from the
            // CommandInput type of the same version.
            if(_wirelessContractVersion.Equals(new Version(2, 6)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Wireless.Communication_2_6>()
                .SendRfOperationModeCommand(ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_2_6.RF_off)
                .SerializeFapiCommunicationRequest();
            }

            if (_wirelessContractVersion.Equals(new Version(2, 7)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Wireless.Communication_2_7>()
                .SendRfOperationModeCommand(ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_2_7.RF_off)
                .SerializeFapiCommunicationRequest();
            }

            // Contract 2.8 has a dedicated RF off command that takes no argument.
            if (_wirelessContractVersion.Equals(new Version(2, 8)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Wireless.Communication_2_8>()
                .SendRfOffCommand()
                .SerializeFapiCommunicationRequest();
            }

            // Contract 5.1 uses the operation-mode command again, with its own CommandInput step
            // type.
            if (_wirelessContractVersion.Equals(new Version(5, 1)))
            {
                return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Wireless.Communication_5_1>()
                .SendRfOperationModeCommand(ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_5_1.RF_off)
                .SerializeFapiCommunicationRequest();
            }

            // Version 5.2 and every unlisted version use the dedicated RF off command.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<ProductFapiService.Wireless.Communication_5_2>()
                .SendRfOffCommand()
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Reads RfOperationMode for 2.6, 2.7 and 5.1 and RfOff for 2.8 and the rest, matching the
        /// command each version sent; a null error code becomes 0.
        /// </summary>
        public override object Deserialize()
        {
            if (_wirelessContractVersion.Equals(new Version(2, 6)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_2_6>()
                .RfOperationMode.ErrorCode ?? 0;
            }

            if (_wirelessContractVersion.Equals(new Version(2, 7)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_2_7>()
                .RfOperationMode.ErrorCode ?? 0;
            }

            if (_wirelessContractVersion.Equals(new Version(2, 8)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_2_8>()
                .RfOff.ErrorCode ?? 0;
            }

            if (_wirelessContractVersion.Equals(new Version(5, 1)))
            {
                return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_5_1>()
                .RfOperationMode.ErrorCode ?? 0;
            }

            return GetFapiSettingsViewer()
                .SelectService<ProductFapiService.Wireless.SettingViewer_5_2>()
                .RfOff.ErrorCode ?? 0;
        }
    }
}
