/*
 * Reads the tinnitus noise preset of one program through the 3.1 tinnitus therapy contract, with
 * no version check. The request asks read-only for that program's preset, and Deserialize picks
 * the same program's entry from the 3.1 settings viewer and converts it with
 * ToTinnitusNoisePreset.
 */
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetTinnitusNoisePresetFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;


        public GetTinnitusNoisePresetFapiCommand(Program program, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
        }


        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>()
                .GetTinnitusNoisePreset((int) _programId).SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            var settingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
            // The program id, cast to int, has to match the one used in InitFapiRequest, since
            // only that program's value is read back.
            return settingsViewer.TinnitusNoisePreset.GetValueInProgram((int) _programId).ToTinnitusNoisePreset();
        }
    }
}
