/*
 * Asks read-only, through the 3.1 tinnitus therapy contract, whether the tinnitus noiser is
 * enabled in one program, and returns the answer as a bool. The program id is taken from the
 * Program at construction, and the same id, cast to int, selects the program both in the request
 * and when the value is read back.
 */
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetTinnitusAvailabilityFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;


        public GetTinnitusAvailabilityFapiCommand(Program program, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
        }


        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>()
                .GetTinnitusNoiserEnable((int) _programId).SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
            // Only the entry for this command's program is read, and ToBool turns that stored
            // value into the bool returned as object.
            return settingViewer.TinnitusNoiserEnable.GetValueInProgram((int)_programId).ToBool();
        }
    }
}
