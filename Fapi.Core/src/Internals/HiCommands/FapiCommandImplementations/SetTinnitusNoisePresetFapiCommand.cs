/*
 * Builds a request that selects a tinnitus noise preset for one program and reads the selection
 * back. The constructor converts the preset to its integer value and fetches the tinnitus therapy
 * service version once. InitFapiRequest and Deserialize branch on that version's major number to
 * pick the 2.4 or 3.1 types.
 */
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.TinnitusTherapy;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.Models;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    class SetTinnitusNoisePresetFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        /// <summary>
        /// Stored as an int so it can be cast to either version's preset step type; the mapping
        /// rests on the TinnitusNoisePreset numbers matching the step numbers, so a preset with
        /// value 2 becomes the step with value 2.
        /// </summary>
        private readonly int _tinnitusNoisePreset;
        private readonly Version _tinnitusTherapyServiceVersion;

        public SetTinnitusNoisePresetFapiCommand(Program program, TinnitusNoisePreset tinnitusNoisePreset, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
            _tinnitusNoisePreset = (int)tinnitusNoisePreset;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Major 2 with any minor uses the 2.4 types; every other major falls through to 3.1.
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                return CreateFapiCommunication().AsPermanentSetting()
                    .SelectService<Communication_2_4>()
                    .SetTinnitusNoisePreset((TinnitusNoisePresetStep_2_4) _tinnitusNoisePreset, (int) _programId)
                    .SerializeFapiCommunicationRequest();
            }
            return CreateFapiCommunication().AsPermanentSetting()
                .SelectService<Communication_3_1>()
                .SetTinnitusNoisePreset((TinnitusNoisePresetStep_3_1) _tinnitusNoisePreset, (int) _programId)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // Returns the per-program preset value itself rather than an ID.
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_4>()
                    .TinnitusNoisePreset
                    .GetValueInProgram((int) _programId);
            }
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_3_1>()
                .TinnitusNoisePreset
                .GetValueInProgram((int) _programId);
        }
    }
}
