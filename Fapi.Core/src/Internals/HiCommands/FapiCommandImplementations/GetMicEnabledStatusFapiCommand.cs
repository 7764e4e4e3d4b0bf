/*
 * Reads the MicEnable setting of the MicMode service and returns it as a boxed bool. The
 * constructor fetches the MicMode contract version once. Exactly 3.0 uses the 3.0 communication
 * and viewer types and any other version uses the 6.0 types, and InitFapiRequest and Deserialize
 * apply the same test so request and read-back agree.
 */
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetMicEnabledStatusFapiCommand : FapiHiCommandBase
    {
        private readonly Version _micModeContractVersion;
        public GetMicEnabledStatusFapiCommand(IUnknownStepCallback unknownStepCallback) :
            base(unknownStepCallback)
        {
            _micModeContractVersion = FapiRepository.GetContractVersion(ProductFapiService.MicMode.Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            if (_micModeContractVersion.Equals(new Version(3, 0)))
            {
                // GetMicEnable(0) here and GetValueInProgram(0) in Deserialize use the same
                // argument, so keep them identical when changing either.
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.MicMode.Communication_3_0>().
                    GetMicEnable(0).
                    SerializeFapiCommunicationRequest();
            }
            else
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.MicMode.Communication_6_0>().
                    GetMicEnable(0).
                    SerializeFapiCommunicationRequest();
            }
        }

        /// <summary>
        /// Both branches turn the raw value into a bool with ToBool, so the result type does not
        /// depend on the contract version.
        /// </summary>
        public override object Deserialize()
        {
            if (_micModeContractVersion.Equals(new Version(3, 0)))
            {
                return GetFapiSettingsViewer().
                    SelectService<ProductFapiService.MicMode.SettingViewer_3_0>().
                    MicEnable.GetValueInProgram(0).ToBool();
            }
            else
            {
                return GetFapiSettingsViewer().
                    SelectService<ProductFapiService.MicMode.SettingViewer_6_0>().
                    MicEnable.GetValueInProgram(0).ToBool();
            }
        }
    }
}
