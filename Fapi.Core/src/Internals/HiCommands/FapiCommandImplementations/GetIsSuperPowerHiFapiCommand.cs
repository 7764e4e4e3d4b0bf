/*
 * Reads the SuperPower flag from the GeneralHearingInstrumentDescription service at contract 3.1,
 * with no version check. InitFapiRequest builds the read-only request, and Deserialize reads the
 * flag through the matching 3.1 viewer and returns it as a boxed bool converted with ToBool.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetIsSuperPowerHiFapiCommand : FapiHiCommandBase
    {
        public GetIsSuperPowerHiFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.GeneralHearingInstrumentDescription.Communication_3_1>().
                GetSuperPower().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.GeneralHearingInstrumentDescription.SettingViewer_3_1>().
                SuperPower.Value.ToBool();
        }
    }
}
