/*
 * Reads the MsbmActive flag from the ManualSteerableBeam service at contract 1.0, with no version
 * check. InitFapiRequest builds the read-only request, and Deserialize reads the flag from the
 * matching 1.0 viewer and returns it as a boxed bool converted with ToBool.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetMsbmActiveFapiCommand : FapiHiCommandBase
    {
        public GetMsbmActiveFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.ManualSteerableBeam.Communication_1_0>().
                GetMsbmActive().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.ManualSteerableBeam.SettingViewer_1_0>().
                MsbmActive.Value.ToBool();
        }
    }
}
