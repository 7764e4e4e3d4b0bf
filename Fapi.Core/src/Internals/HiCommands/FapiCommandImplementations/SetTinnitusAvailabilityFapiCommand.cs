/*
 * Builds a request that turns the tinnitus noiser on or off for one program and reads that
 * program's setting back. The constructor stores the program id and the flag and fetches the
 * tinnitus therapy service version once. InitFapiRequest and Deserialize both use that version's
 * major number to choose between the 2.4 and 3.1 service types.
 */
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.Models;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetTinnitusAvailabilityFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        private readonly bool _availability;
        /// <summary>
        /// Only Major is used: any 2.x picks the 2.4 types, and every other major, including 1 or
        /// 4, picks the 3.1 types.
        /// </summary>
        private readonly Version _tinnitusTherapyServiceVersion;
        public SetTinnitusAvailabilityFapiCommand(Program program, bool availability, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
            _availability = availability;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // The flag becomes an OnOffLowercaseStep and the program id is passed as its int
                // value, so the setting targets that single program.
                return CreateFapiCommunication().AsPermanentSetting()
                    .SelectService<Communication_2_4>()
                    .SetTinnitusNoiserEnable((OnOffLowercaseStep)_availability, (int)_programId)
                    .SerializeFapiCommunicationRequest();
            }
            return CreateFapiCommunication().AsPermanentSetting()
                .SelectService<Communication_3_1>()
                .SetTinnitusNoiserEnable((OnOffLowercaseStep)_availability, (int)_programId)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // Unlike the master gain command, this returns the per-program value itself rather
                // than its ID.
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_4>()
                    .TinnitusNoiserEnable
                    .GetValueInProgram((int)_programId);
            }
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_3_1>()
                .TinnitusNoiserEnable
                .GetValueInProgram((int)_programId);
        }
    }
}
