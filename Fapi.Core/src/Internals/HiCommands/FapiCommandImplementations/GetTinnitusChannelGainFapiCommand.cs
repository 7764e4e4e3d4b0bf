/*
 * Reads the tinnitus channel gains of one program and writes them into the TinnitusChannelGain
 * object passed to the constructor. The tinnitus therapy service version is fetched once at
 * construction. A major version of 2 selects the 2.4 contract types and any other major selects
 * the 3.1 types, in both the request and the read. Deserialize converts each gain from double to
 * int and keys it by channel index.
 */
using System.Linq;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.Models;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetTinnitusChannelGainFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        /// <summary>
        /// Owned by the caller; Deserialize fills this object and returns it instead of creating a
        /// new one.
        /// </summary>
        private readonly TinnitusChannelGain _tinnitusChannelGain;
        private readonly System.Version _tinnitusTherapyServiceVersion;


        public GetTinnitusChannelGainFapiCommand(Program program,
           TinnitusChannelGain tinnitusChannelGain, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
            _tinnitusChannelGain = tinnitusChannelGain;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }


        protected override FapiRequest InitFapiRequest()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_4>()
                    .GetTinnitusChannelGain((int) _programId).SerializeFapiCommunicationRequest();
            }
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>()
                .GetTinnitusChannelGain((int)_programId).SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            double[] channelGains;
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_4>();
                channelGains = settingViewer.TinnitusChannelGain.GetElements((int)_programId).ToArray();
            }
            else
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
                channelGains = settingViewer.TinnitusChannelGain.GetElements((int)_programId).ToArray();
            }

            // The array index becomes the channel enum value, so element 0 goes to the channel
            // whose value is 0. The (int) cast truncates toward zero, so 3.7 becomes 3 and -2.5
            // becomes -2. The number of entries follows the length of the array the device
            // returns.
            for (int i = 0; i < channelGains.Length; i++)
                _tinnitusChannelGain.ChannelGainValues.Add((TinnitusChannelGain.TinnitusChannel)i, (int) channelGains[i]);
            return _tinnitusChannelGain;
        }
    }
}
