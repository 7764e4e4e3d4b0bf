/*
 * Reads the VcBinauralSynchronization setting as a bool, always through Wireless contract 5.1; no
 * contract version is looked up.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetVcSynchronizationStateFapiCommand : FapiHiCommandBase
    {
        public GetVcSynchronizationStateFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        /// <summary>
        /// Read-only request; Deserialize reads the value back through the SettingViewer of the
        /// same 5.1 contract.
        /// </summary>
        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest() =>
            CreateFapiCommunication()
            .AsReadOnlySetting()
            .SelectService<ProductFapiService.Wireless.Communication_5_1>()
            .GetVcBinauralSynchronization()
            .SerializeFapiCommunicationRequest();

        public override object Deserialize() =>
            GetFapiSettingsViewer()
            .SelectService<ProductFapiService.Wireless.SettingViewer_5_1>()
            .VcBinauralSynchronization.Value.ToBool();
    }
}
