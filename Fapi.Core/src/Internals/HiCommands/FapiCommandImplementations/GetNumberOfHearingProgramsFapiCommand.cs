/*
 * Reads the number of active programs from the ProgramHandling service at contract 2.2, with no
 * version check. InitFapiRequest builds the read-only request.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetNumberOfHearingProgramsFapiCommand : FapiHiCommandBase
    {

        public GetNumberOfHearingProgramsFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.ProgramHandling.Communication_2_2>().
                GetNumberOfActivePrograms().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Returns the ID of the step value read from the 2.2 viewer, not the step itself, so
            // callers receive that ID boxed as object.
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.ProgramHandling.SettingViewer_2_2>().
                NumberOfActivePrograms.Value.ID;
        }
    }
}
