/*
 * Sends one program's ocean-wave setting to the tinnitus therapy service as a permanent setting,
 * then reads back the stored step ID. The caller's TinnitusOceanWaveSetting is kept as a plain
 * int. Each method then casts that int to the step enum of the service generation chosen by the
 * version major: 2 picks the 2_4 types, and any other major picks the 3_1 types. The version is
 * fixed at construction, so both methods agree on the generation.
 */
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetTinnitusOceanWaveSettingFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        private readonly int _commandOceanWaveSetting;
        private readonly Version _tinnitusTherapyServiceVersion;

        public SetTinnitusOceanWaveSettingFapiCommand(Program program, TinnitusOceanWaveSetting commandOceanWaveSetting, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _programId = program.Id;
            // Only the numeric value is kept. A setting whose underlying value is 3 becomes step 3
            // in whichever step enum is used later. C# enum casts do not check that the number is
            // a defined member.
            _commandOceanWaveSetting = (int)commandOceanWaveSetting;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }

        protected override FapiRequest InitFapiRequest()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // The stored int is cast to the 2_4 step type here and to the 3_1 step type in the
                // other branch. Both casts carry the same number.
                FapiCommunication fapiCommunication = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<ProductFapiService.TinnitusTherapy.Communication_2_4>()
                    .SetTinnitusOceanSetting((ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSettingStep_2_4)_commandOceanWaveSetting, (int)_programId);

                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
            else
            // Specific fapi command builder implementation for fapi-service v3.1 and later
            {
                FapiCommunication fapiCommunication = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<ProductFapiService.TinnitusTherapy.Communication_3_1>()
                    .SetTinnitusOceanSetting((ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSettingStep_3_1)_commandOceanWaveSetting, (int)_programId);

                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                FapiAccessLayer.Step coreFapiValueMapping = GetFapiSettingsViewer()
                    .SelectService<ProductFapiService.TinnitusTherapy.SettingViewer_2_4>()
                    .TinnitusOceanSetting.GetValueInProgram((int)_programId);

                // The result is the step ID, not the TinnitusOceanWaveSetting enum the constructor
                // took.
                return coreFapiValueMapping.ID;
            }
            else
            // Specific fapi setting viewer implementation for fapi-service v3.1 and later
            {
                FapiAccessLayer.Step coreFapiValueMapping = GetFapiSettingsViewer()
                    .SelectService<ProductFapiService.TinnitusTherapy.SettingViewer_3_1>()
                    .TinnitusOceanSetting.GetValueInProgram((int)_programId);

                return coreFapiValueMapping.ID;
            }
        }
    }
}
