/*
 * Reads the current beam direction from the ManualSteerableBeam service at contract 1.0, with no
 * version check. InitFapiRequest builds the read-only request for MsbmCurrentDirection.
 * Deserialize reads its value from the 1.0 viewer and casts it to int, so callers unbox an int
 * rather than the step type.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetMsbmDirectionFapiCommand : FapiHiCommandBase
    {
        public GetMsbmDirectionFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.ManualSteerableBeam.Communication_1_0>().
                GetMsbmCurrentDirection().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return (int)GetFapiSettingsViewer().
                SelectService<ProductFapiService.ManualSteerableBeam.SettingViewer_1_0>().
                MsbmCurrentDirection.Value;
        }
    }
}
