/*
 * Reads the current hearing program from the ProgramHandling service at contract 2.2.
 * InitFapiRequest builds a read-only request for it, and Deserialize reads the value through the
 * matching 2.2 settings viewer.
 */
using Fapi.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetHearingProgramFapiCommand : FapiHiCommandBase
    {
        public GetHearingProgramFapiCommand(FapiAccessLayer.IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>().
                GetCurrentHearingProgram().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The cast means callers unbox an int, not the viewer's value type.
            return (int)GetFapiSettingsViewer().
                SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>().
                CurrentHearingProgram.Value;
        }
    }
}
