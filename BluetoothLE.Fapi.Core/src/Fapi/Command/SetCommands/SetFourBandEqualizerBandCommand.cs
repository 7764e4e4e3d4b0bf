/*
 * Writes the gain of one equalizer band, chosen at construction, then reads the first element of
 * the returned vector. The constructor picks the client input name for the band and stores the
 * gain as uint. InitFapiRequest resolves that name to an entity, writes a two-element vector at
 * the entity's bit width and serializes it. Deserialize returns -1 when the vector is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetFourBandEqualizerBandCommand : FapiBleCommandBase<int>
    {
        #region private member

        /// <summary>
        /// Set only by ResolveFourBandName, so it is non-null once the constructor returns.
        /// </summary>
        private string _bandName;
        private uint _value;

        #endregion

        #region Constructor

        public SetFourBandEqualizerBandCommand(KeyValuePair<EnumFourBandEqualizer, int> band)
        {
            ResolveFourBandName(band.Key);
            // In an unchecked context a negative gain wraps when cast to uint, so -3 becomes
            // 4294967293.
            _value = (uint) band.Value;
        }

        #endregion

        /// <summary>
        /// Maps the bands to GainBand1 through GainBand4 in order, so MidHigh gives
        /// FourBandEqualizerGainBand3. Any other value throws from the constructor, before a
        /// request can be built.
        /// </summary>
        private void ResolveFourBandName(EnumFourBandEqualizer band)
        {
            switch (band)
            {
                case EnumFourBandEqualizer.Low:
                    _bandName = "FourBandEqualizerGainBand1";
                    break;
                case EnumFourBandEqualizer.MidLow:
                    _bandName = "FourBandEqualizerGainBand2";
                    break;
                case EnumFourBandEqualizer.MidHigh:
                    _bandName = "FourBandEqualizerGainBand3";
                    break;
                case EnumFourBandEqualizer.High:
                    _bandName = "FourBandEqualizerGainBand4";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown FourBandEqualizerBandValue: {0}", band));
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.EqualizerFourBand);
            FapiEntity = ResolveFapiClientInput(FapiService, _bandName);
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;

            // The vector holds the gain first and a fixed 0 second, both encoded at the entity's
            // NumberOfBits.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id, null)
                .WithValues(new List<uint> { _value, 0 }, (uint)FapiEntity.NumberOfBits)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override int Deserialize()
        {
            var retVal = -1;

            var base64String = DeserializeBase();

            var requestedFapiData = FilterFapiData(base64String);

            var commandParameters = GetFapiVectorValue(requestedFapiData);

            // Only the first element of the reply's vector is returned. The result is -1 if the
            // vector is empty.
            if (commandParameters.Any()) retVal = (int)commandParameters.ElementAt(0);

            return retVal;
        }
    }
}
