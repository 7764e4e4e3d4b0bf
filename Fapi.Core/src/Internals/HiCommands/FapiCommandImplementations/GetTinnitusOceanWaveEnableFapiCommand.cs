/*
 * Reads whether the tinnitus ocean wave sound is enabled in one program and returns the answer as
 * a bool. The tinnitus therapy service version is read once in the constructor. Its major number
 * picks the 2.4 contract types when it is 2 and the 3.1 types otherwise, and InitFapiRequest and
 * Deserialize both apply that same test. The program id, cast to int, selects the program's entry
 * in the request and in the read.
 */
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetTinnitusOceanWaveEnableFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        /// <summary>
        /// Stored once, so the request and the read cannot pick different contract versions.
        /// </summary>
        private readonly System.Version _tinnitusTherapyServiceVersion;


        public GetTinnitusOceanWaveEnableFapiCommand(Program program,
            IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }


        protected override FapiRequest InitFapiRequest()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                return CreateFapiCommunication().SelectService<Communication_2_4>()
                    .GetTinnitusOceanEnable((int) _programId).SerializeFapiCommunicationRequest();
            }
            return CreateFapiCommunication().SelectService<Communication_3_1>()
                .GetTinnitusOceanEnable((int) _programId).SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_4>();
                // ToBool turns this program's stored value into the returned bool.
                return settingViewer.TinnitusOceanEnable.GetValueInProgram((int)_programId).ToBool();
            }
            var settingViewer_3_1 = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
            return settingViewer_3_1.TinnitusOceanEnable.GetValueInProgram((int)_programId).ToBool();
        }
    }
}
