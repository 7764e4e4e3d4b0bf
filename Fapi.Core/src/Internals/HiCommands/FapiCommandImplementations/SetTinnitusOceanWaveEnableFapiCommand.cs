/*
 * Builds a permanent-setting request that enables or disables the tinnitus ocean-wave sound for
 * one program. Deserialize reads the stored step back. The tinnitus service version is captured
 * once at construction. Both methods pick the 2_4 classes when its major is 2, and the 3_1 classes
 * otherwise. The readback is reduced to the step's ID, so callers get the step identifier rather
 * than the Step object.
 */
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetTinnitusOceanWaveEnableFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        private readonly bool _availability;
        private readonly Version _tinnitusTherapyServiceVersion;

        public SetTinnitusOceanWaveEnableFapiCommand(Program program, bool availability, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _programId = program.Id;
            _availability = availability;
            // Both methods branch on this one stored value, so a request and its readback cannot
            // use different service generations.
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The check is on major only. For example, 2.0 and 2.7 go here, and anything else,
            // such as 3.1 or 5.0, uses the 3_1 path.
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                FapiCommunication fapiCommunication = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<ProductFapiService.TinnitusTherapy.Communication_2_4>()
                    .SetTinnitusOceanEnable(_availability, (int)_programId);

                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
            else
            // Specific fapi command builder implementation for fapi-service v3.1 and later
            {
                FapiCommunication fapiCommunication = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<ProductFapiService.TinnitusTherapy.Communication_3_1>()
                    .SetTinnitusOceanEnable(_availability, (int)_programId);

                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                FapiAccessLayer.Step coreFapiValueMapping = GetFapiSettingsViewer()
                    .SelectService<ProductFapiService.TinnitusTherapy.SettingViewer_2_4>()
                    .TinnitusOceanEnable.GetValueInProgram((int)_programId);

                // Only the ID of the step is returned to the caller, not the Step itself.
                return coreFapiValueMapping.ID;
            }
            else
            // Specific fapi setting viewer implementation for fapi-service v3.1 and later
            {
                FapiAccessLayer.Step coreFapiValueMapping = GetFapiSettingsViewer()
                    .SelectService<ProductFapiService.TinnitusTherapy.SettingViewer_3_1>()
                    .TinnitusOceanEnable.GetValueInProgram((int)_programId);

                return coreFapiValueMapping.ID;
            }
        }
    }
}
