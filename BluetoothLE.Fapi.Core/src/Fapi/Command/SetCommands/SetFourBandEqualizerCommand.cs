/*
 * Writes the gains of all four equalizer bands in one exchange, then reads back the first element
 * of the reply vector. The constructor copies each band's gain out of the dictionary.
 * InitFapiRequest resolves four client input entities by name and chains four set-input/value
 * pairs into a single slot. In each pair, WithValues follows the WithSetClientInput of the same
 * entry and uses that entry's bit width. Deserialize returns -1 when the reply vector is empty.
 */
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
    public class SetFourBandEqualizerCommand : FapiBleCommandBase<int>
    {
        #region private member

        /// <summary>
        /// Gains for Low, MidLow, MidHigh and High, in that order. They are filled only from the
        /// constructor's dictionary.
        /// </summary>
        private int _band1;
        private int _band2;
        private int _band3;
        private int _band4;

        #endregion

        #region Constructor

        public SetFourBandEqualizerCommand(IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
        {
            ResolveFourBandEqualizerValues(fourBandEqualizer);
        }

        #endregion

        /// <summary>
        /// TryGetValue writes the default for a missing key, so any band absent from the dictionary
        /// is sent as 0. For example, a dictionary holding only {High: 5} yields 0, 0, 0, 5. Extra
        /// keys are ignored, and a null dictionary throws NullReferenceException here.
        /// </summary>
        private void ResolveFourBandEqualizerValues(IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
        {
            fourBandEqualizer.TryGetValue(EnumFourBandEqualizer.Low, out _band1);
            fourBandEqualizer.TryGetValue(EnumFourBandEqualizer.MidLow, out _band2);
            fourBandEqualizer.TryGetValue(EnumFourBandEqualizer.MidHigh, out _band3);
            fourBandEqualizer.TryGetValue(EnumFourBandEqualizer.High, out _band4);
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.EqualizerFourBand);
            var fapiEntry1 = ResolveFapiClientInput(FapiService, "FourBandEqualizerGainBand1");
            var fapiEntry2 = ResolveFapiClientInput(FapiService, "FourBandEqualizerGainBand2");
            var fapiEntry3 = ResolveFapiClientInput(FapiService, "FourBandEqualizerGainBand3");
            var fapiEntry4 = ResolveFapiClientInput(FapiService, "FourBandEqualizerGainBand4");
            // Only band 1's entry is stored in FapiEntity. Entries 2 to 4 are used only to build
            // the slot.
            FapiEntity = fapiEntry1;
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;

            // Each band is written as a two-element vector: its gain followed by 0, at that band's
            // own bit width. In an unchecked context a negative gain wraps when cast to uint.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(fapiEntry1.Id, null)
                .WithValues(new List<uint> { (uint)_band1, 0 }, (uint)fapiEntry1.NumberOfBits)
                .WithSetClientInput(fapiEntry2.Id, null)
                .WithValues(new List<uint> { (uint)_band2, 0 }, (uint)fapiEntry2.NumberOfBits)
                .WithSetClientInput(fapiEntry3.Id, null)
                .WithValues(new List<uint> { (uint)_band3, 0 }, (uint)fapiEntry3.NumberOfBits)
                .WithSetClientInput(fapiEntry4.Id, null)
                .WithValues(new List<uint> { (uint)_band4, 0 }, (uint)fapiEntry4.NumberOfBits)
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

            // Only the first element is returned, whatever the reply holds for the other bands.
            if (commandParameters.Any()) retVal = (int)commandParameters.ElementAt(0);

            return retVal;
        }
    }
}
