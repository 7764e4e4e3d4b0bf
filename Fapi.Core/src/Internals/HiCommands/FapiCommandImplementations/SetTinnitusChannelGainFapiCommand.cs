/*
 * Writes the channel gain values for one program as a permanent setting and reads one element
 * back. The constructor stores the program ID and the gain set, and it takes the tinnitus therapy
 * service version from GetTinnitusTherapyServiceVersion. InitFapiRequest and Deserialize both
 * branch on the major version of that stored value, using the 2.4 types for major 2 and the 3.1
 * types otherwise.
 */
using System;
using System.Linq;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.Models;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Writes a whole set of tinnitus channel gains for one program, converting each value to
    /// double for the request.
    /// </summary>
    internal class SetTinnitusChannelGainFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        private readonly TinnitusChannelGain _tinnitusChannelGain;
        /// <summary>
        /// Only Major is inspected, so 2.0 and 2.9 both use the 2.4 types, while 1.x, 3.x and 4.x
        /// all use 3.1.
        /// </summary>
        private readonly Version _tinnitusTherapyServiceVersion;
        public SetTinnitusChannelGainFapiCommand(Program program, TinnitusChannelGain tinnitusChannelGain, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
            _tinnitusChannelGain = tinnitusChannelGain;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // The gains are passed in the order ChannelGainValues.Values yields them, each
                // cast to double; Select is deferred, so the cast runs when the setter enumerates
                // the sequence.
                return CreateFapiCommunication().AsPermanentSetting()
                    .SelectService<Communication_2_4>()
                    .SetTinnitusChannelGain(_tinnitusChannelGain.ChannelGainValues.Values.Select(x => (double)x), 
                        (int)_programId)
                    .SerializeFapiCommunicationRequest();
            }
            // The program ID is cast to int for both service versions, so the same index is later
            // passed to GetElements.
            return CreateFapiCommunication().AsPermanentSetting()
                .SelectService<Communication_3_1>()
                .SetTinnitusChannelGain(_tinnitusChannelGain.ChannelGainValues.Values.Select(x => (double)x), 
                        (int)_programId)
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Returns only the first element reported for the program, not the full gain set; First
        /// throws when the program has no elements.
        /// </summary>
        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_4>()
                    .TinnitusChannelGain
                    .GetElements((int)_programId)
                    .First();
            }
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_3_1>()
                .TinnitusChannelGain
                .GetElements((int)_programId)
                .First();

        }
    }
}
