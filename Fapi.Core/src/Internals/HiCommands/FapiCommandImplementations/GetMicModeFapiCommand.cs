/*
 * Reads the microphone operation mode from the MicMode service. It uses the 3.0 communication and
 * viewer types when the contract version is exactly 3.0, and the 6.0 types for any other version.
 * The constructor fetches the version once, and InitFapiRequest and Deserialize branch on it
 * identically.
 */
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetMicModeFapiCommand : FapiHiCommandBase
    {
        private readonly Version _micModeContractVersion;
        public GetMicModeFapiCommand(IUnknownStepCallback unknownStepCallback) :
            base(unknownStepCallback)
        {
            _micModeContractVersion = FapiRepository.GetContractVersion(ProductFapiService.MicMode.Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Version equality checks all four components, so a reported 3.0.0 falls to the 6.0
            // branch.
            if (_micModeContractVersion.Equals(new Version(3, 0)))
            {
                // The request uses argument 0 and Deserialize reads GetValueInProgram(0), so both
                // sides address the same entry.
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.MicMode.Communication_3_0>().
                    GetMicMode(0).
                    SerializeFapiCommunicationRequest();
            }
            else
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.MicMode.Communication_6_0>().
                    GetMicMode(0).
                    SerializeFapiCommunicationRequest();
            }
        }

        /// <summary>
        /// Both branches convert the raw mode with the ToMicrophoneOperationMode extension, so
        /// callers receive the same type for either contract version.
        /// </summary>
        public override object Deserialize()
        {
            if (_micModeContractVersion.Equals(new Version(3, 0)))
            {
                return GetFapiSettingsViewer().
                    SelectService<ProductFapiService.MicMode.SettingViewer_3_0>().
                    MicMode.GetValueInProgram(0).ToMicrophoneOperationMode();
            }
            else
            {
                return GetFapiSettingsViewer().
                    SelectService<ProductFapiService.MicMode.SettingViewer_6_0>().
                    MicMode.GetValueInProgram(0).ToMicrophoneOperationMode();
            }
        }
    }
}
