/*
 * Reads the listening situation assigned to one program from the ProgramHandling service at
 * contract 2.2. The constructor keeps only the program's Id. InitFapiRequest sends that Id, cast
 * to int, as the program argument, and Deserialize uses the same int to pick the value from the
 * 2.2 viewer and returns it cast to int.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Fapi.Core.Contracts;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetListeningSituationFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _program;

        public GetListeningSituationFapiCommand(Program program, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            // Dereferencing program here means a null program throws at construction, not later
            // when the request is built.
            _program = program.Id;
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.ProgramHandling.Communication_2_2>().
                GetListeningSituation((int)_program).
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return (int)GetFapiSettingsViewer().
                SelectService<ProductFapiService.ProgramHandling.SettingViewer_2_2>().
                ListeningSituation.
                GetValueInProgram((int)_program);
        }
    }
}
