/*
 * Builds a request that sets the tinnitus master gain step for one program and reads it back. The
 * constructor stores the program id and the raw gain byte and fetches the tinnitus therapy service
 * version once. The major number of that version decides, in both InitFapiRequest and Deserialize,
 * whether the 2.4 or the 3.1 types are used.
 */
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
    class SetTinnitusMasterGainFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        /// <summary>
        /// Raw step number, 0 to 255 by its type; it is not range-checked here and is mapped to a
        /// step purely by numeric value.
        /// </summary>
        private readonly byte _commandTinnitusMasterGainValue;
        private readonly Version _tinnitusTherapyServiceVersion;

        public SetTinnitusMasterGainFapiCommand(Program program, byte commandTinnitusMasterGainValue, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
            _commandTinnitusMasterGainValue = commandTinnitusMasterGainValue;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                return CreateFapiCommunication().AsPermanentSetting()
                    .SelectService<Communication_2_4>()
                    .SetTinnitusMasterGain((TinnitusMasterGainStep_2_4)(int) _commandTinnitusMasterGainValue, (int) _programId)
                    .SerializeFapiCommunicationRequest();
            }
            // Taken for every major version other than 2.
            return CreateFapiCommunication().AsPermanentSetting()
                .SelectService<Communication_3_1>()
                .SetTinnitusMasterGain((TinnitusMasterGainStep_3_1)(int) _commandTinnitusMasterGainValue, (int) _programId)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // Returns the ID of the gain step stored for this program, boxed as object.
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_4>()
                    .TinnitusMasterGain
                    .GetValueInProgram((int)_programId).ID;
            }
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_3_1>()
                .TinnitusMasterGain
                .GetValueInProgram((int)_programId).ID;
        }
    }
}
