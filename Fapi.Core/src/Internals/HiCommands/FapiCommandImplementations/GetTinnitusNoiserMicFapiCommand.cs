/*
 * Reads whether the tinnitus noiser microphone is enabled in one program and returns the answer as
 * a bool. The tinnitus therapy service version is read once in the constructor. Major version 2
 * uses the 2.4 contract types and any other major uses the 3.1 types, so a request and its read
 * use the same version. The program id, cast to int, selects the program in both steps.
 */
using System;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetTinnitusNoiserMicFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _program;
        private readonly System.Version _tinnitusTherapyServiceVersion;


        public GetTinnitusNoiserMicFapiCommand(Program program, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _program = program.Id;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }


        protected override FapiRequest InitFapiRequest()
        {
            // Only the major number is compared, so 2.0, 2.4 and 2.9 all take this branch.
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_4>()
                    .GetTinnitusNoiserMicEnable((int) _program).SerializeFapiCommunicationRequest();
            }
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>()
                .GetTinnitusNoiserMicEnable((int) _program).SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            // This is the same version test as in InitFapiRequest, because the viewer version must
            // match the one the request was built with.
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                var settingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_4>();
                return settingsViewer.TinnitusNoiserMicEnable.GetValueInProgram((int)_program).ToBool();
            }
            var settingsViewer_3_1 = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
            return settingsViewer_3_1.TinnitusNoiserMicEnable.GetValueInProgram((int)_program).ToBool();
        }
    }
}
