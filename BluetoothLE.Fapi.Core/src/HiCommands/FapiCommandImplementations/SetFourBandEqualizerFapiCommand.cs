/*
 * Builds and decodes the request that sets four equalizer band gains for the current hearing
 * program. The constructor reads one value per band from the dictionary and packs each value into
 * a byte. InitFapiRequest then looks up the service, the command and the four gain inputs, pairs
 * each stored byte with its input's bit width, and serializes the slot. Deserialize reads the
 * reply and returns the first command parameter as an int, or -1 when the reply has none.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetFourBandEqualizerFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// The four band values are held as uint, set once in the constructor and read only when
        /// the request is built.
        /// </summary>
        private uint _band1;
        private uint _band2;
        private uint _band3;
        private uint _band4;

        /// <summary>
        /// Constructor for SetFourBandEqualizerFapiCommand.
        /// </summary>
        public SetFourBandEqualizerFapiCommand(IParStoreAccess parStoreAccess, IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
            : base(parStoreAccess)
        {
            ResolveFourBandEqualizerValues(fourBandEqualizer);
        }

        /// <summary>
        /// Each indexer lookup throws if the dictionary lacks that band, so all four keys from
        /// Band1 to Band4 must be present. Any other keys are ignored.
        /// </summary>
        private void ResolveFourBandEqualizerValues(IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
        {
           _band1 = GetFourBandValue(fourBandEqualizer[EnumFourBandEqualizer.Band1]);
           _band2 = GetFourBandValue(fourBandEqualizer[EnumFourBandEqualizer.Band2]);
           _band3 = GetFourBandValue(fourBandEqualizer[EnumFourBandEqualizer.Band3]);
           _band4 = GetFourBandValue(fourBandEqualizer[EnumFourBandEqualizer.Band4]);
        }

        /// <summary>
        /// Lookups run in a fixed order: the service first, then the command within that service,
        /// then each input within that command.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(FourBandEqualizerService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                               FourBandEqualizerService.Version_3_0.Commands
                                       .SetFourBandEqualizerInCurrentHp.Name);

            // The four gain inputs are resolved only to obtain their NumberOfBits, which sizes
            // each band value below.
            var fapiEntityGainBand1 = ResolveFapiCommandInput(FapiService,
                                         FapiCommand,
                                         FourBandEqualizerService.Version_3_0.Commands
                                               .SetFourBandEqualizerInCurrentHp.CommandInputs
                                               .GainBand1);
            var fapiEntityGainBand2 = ResolveFapiCommandInput(FapiService,
                                        FapiCommand,
                                        FourBandEqualizerService.Version_3_0.Commands
                                              .SetFourBandEqualizerInCurrentHp.CommandInputs
                                              .GainBand2);
            var fapiEntityGainBand3 = ResolveFapiCommandInput(FapiService,
                                        FapiCommand,
                                        FourBandEqualizerService.Version_3_0.Commands
                                              .SetFourBandEqualizerInCurrentHp.CommandInputs
                                              .GainBand3);
            var fapiEntityGainBand4 = ResolveFapiCommandInput(FapiService,
                                        FapiCommand,
                                        FourBandEqualizerService.Version_3_0.Commands
                                              .SetFourBandEqualizerInCurrentHp.CommandInputs
                                              .GainBand4);

            FapiProgramSlot = ProgramSlot.CurrentHearingProgram;
            FapiWorkmode = Workmode.ParameterSettingOperatingMode;

            // The list order fixes the parameter order passed to the slot builder: band 1's value
            // goes with GainBand1's width, and so on up to band 4.
            var fapiCommandDataDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_band1, (uint)fapiEntityGainBand1.NumberOfBits),
                new FapiCommandDataDescription(_band2, (uint)fapiEntityGainBand2.NumberOfBits),
                new FapiCommandDataDescription(_band3, (uint)fapiEntityGainBand3.NumberOfBits),
                new FapiCommandDataDescription(_band4, (uint)fapiEntityGainBand4.NumberOfBits)
            };

            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithParameters(fapiCommandDataDescriptions)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// Returns -1 when the reply carries no command parameters. Otherwise it returns the first
        /// parameter's value cast to int.
        /// </summary>
        public override object Deserialize()
        {
            int returnCode = -1;

            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            var fapiCommandParameters = GetFapiCommandParameterValue(fapiData);
            if (fapiCommandParameters.Any())
            {
                returnCode = (int)fapiCommandParameters.ElementAt(0).Value;
            }

            return returnCode;
        }

        /// <summary>
        /// In the default unchecked context a non-negative input is cast straight to byte, so only
        /// its low eight bits survive; for example, 300 becomes 44.
        /// </summary>
        private byte GetFourBandValue(int bandValue)
        {
            if (bandValue >= 0)
                return (byte)bandValue;

            // Together the three masks keep only bits 0 to 4, and the first mask also drops every
            // bit above 7. For example, -3 is ...11111101 in two's complement and yields 0b11101,
            // which is 29. Likewise -1 yields 31, -16 yields 16 and -32 yields 0.
            bandValue = bandValue & 0b_11011111;
            bandValue = bandValue & 0b_10111111;
            bandValue = bandValue & 0b_01111111;
            
            return (byte)bandValue;
        } 
    }
}
