/*
 * Reports whether a feature is available by reading the NfcNotAvailable setting of the MicMode
 * service. The constructor reads the contract version once. In both InitFapiRequest and
 * Deserialize, exactly 3.0 selects the 3.0 communication and viewer types and any other version
 * selects the 6.0 types, so the request and the read-back agree.
 */
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.MicMode;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetIntelliZoomAvailabilityFapiCommand : FapiHiCommandBase
    {
        private readonly Version _micModeContractVersion;
        public GetIntelliZoomAvailabilityFapiCommand(IUnknownStepCallback unknownStepCallback) :
            base(unknownStepCallback)
        {
            _micModeContractVersion = FapiRepository.GetContractVersion(ProductFapiService.MicMode.Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Version equality needs all four components to match, so a reported 3.0.0 would take
            // the 6.0 branch.
            if (_micModeContractVersion.Equals(new Version(3, 0)))
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.MicMode.Communication_3_0>().
                    GetNfcNotAvailable().
                    SerializeFapiCommunicationRequest();
            }
            else
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.MicMode.Communication_6_0>().
                    GetNfcNotAvailable().
                    SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            // Returns a boxed bool. It is true only when the value equals Feature_available in
            // that version's step enum, and false for every other step value.
            if (_micModeContractVersion.Equals(new Version(3, 0)))
            {
                return (GetFapiSettingsViewer().
                     SelectService<ProductFapiService.MicMode.SettingViewer_3_0>().
                    NfcNotAvailable.Value == NfcNotAvailableStep_3_0.Feature_available);
            }
            else
            {
                return (GetFapiSettingsViewer().
                     SelectService<ProductFapiService.MicMode.SettingViewer_6_0>().
                    NfcNotAvailable.Value == NfcNotAvailableStep_6_0.Feature_available);
            }
        }
    }
}
