/*
 * Reads the gains of all four equalizer bands in one exchange and returns them keyed by band.
 * InitFapiRequest resolves one client status output entity per band, keeps each in a field, and
 * appends a get-output vector for each to the same request for program slot 1 in user workmode.
 * Deserialize reads the response once and extracts each band through Resolve, which reuses the
 * base's single-entity filtering by switching the shared FapiEntity property. Deserialize
 * therefore depends on InitFapiRequest having filled the four entity fields first.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using Foundation.Core.BusinessLayer.Configuration;
    using Foundation.Core.BusinessLayer.Commands;

    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    using System.Collections.Generic;
    using System.Linq;

    public class GetFourBandEqualizerFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// The four band entities are set only by InitFapiRequest and stay null until it runs.
        /// </summary>
        private FapiEntityDto _fourBand1;

        private FapiEntityDto _fourBand2;

        private FapiEntityDto _fourBand3;

        private FapiEntityDto _fourBand4;

        public GetFourBandEqualizerFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(FourBandEqualizerService.ServiceId);
            this._fourBand1 = this.ResolveFapiClientStatusOutput(this.FapiService, FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand1);
            this._fourBand2 = this.ResolveFapiClientStatusOutput(this.FapiService, FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand2);
            this._fourBand3 = this.ResolveFapiClientStatusOutput(this.FapiService, FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand3);
            this._fourBand4 = this.ResolveFapiClientStatusOutput(this.FapiService, FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand4);

            this.FapiProgramSlot = ProgramSlot.CurrentDeviceProgramInSlot1;
            this.FapiWorkmode = Workmode.UserWorkmode;

            // The bands are appended in order 1 to 4, and each get output is followed by its own
            // vector size and bit width.
            var request = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetOutput(this._fourBand1.Id)
                .WithVector(this._fourBand1.NumberOfVectorElements, (uint)this._fourBand1.NumberOfBits)
                .WithGetOutput(this._fourBand2.Id)
                .WithVector(this._fourBand2.NumberOfVectorElements, (uint)this._fourBand2.NumberOfBits)
                .WithGetOutput(this._fourBand3.Id)
                .WithVector(this._fourBand3.NumberOfVectorElements, (uint)this._fourBand3.NumberOfBits)
                .WithGetOutput(this._fourBand4.Id)
                .WithVector(this._fourBand4.NumberOfVectorElements, (uint)this._fourBand4.NumberOfBits)
            .Done();

            var exchange = this.InitFapiExchange(request);

            return this.FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var response = this.DeserializeBase();

            var band1 = Resolve(response, this._fourBand1);
            var band2 = Resolve(response, this._fourBand2);
            var band3 = Resolve(response, this._fourBand3);
            var band4 = Resolve(response, this._fourBand4);

            // The dictionary always holds exactly these four keys, and a band whose vector came
            // back empty maps to -1.
            var fourBandEqualizerBandsAndGains = new Dictionary<EnumFourBandEqualizer, int>();

            fourBandEqualizerBandsAndGains.Add(EnumFourBandEqualizer.Band1_250Hz, band1);
            fourBandEqualizerBandsAndGains.Add(EnumFourBandEqualizer.Band2_1000Hz, band2);
            fourBandEqualizerBandsAndGains.Add(EnumFourBandEqualizer.Band3_2800Hz, band3);
            fourBandEqualizerBandsAndGains.Add(EnumFourBandEqualizer.Band4_8200Hz, band4);

            return fourBandEqualizerBandsAndGains;
        }

        /// <summary>
        /// Extracts one band's gain from the response. FilterFapiData receives only the response,
        /// so the entity to pick is first stored in FapiEntity, which is left set to band 4 after
        /// Deserialize finishes. The method returns -1 for an empty vector and otherwise the first
        /// element, so a band vector of [3] gives 3.
        /// </summary>
        private int Resolve(FapiRequest request, FapiEntityDto entity)
        {
            var answerValue = -1;

            this.FapiEntity = entity;

            var data = this.FilterFapiData(request);

            var fapiVectorValue = this.GetFapiVectorValue(data);

            if (fapiVectorValue.Any())
            {
                answerValue = (int)fapiVectorValue.ElementAt(0);
            }

            return answerValue;
        }
    }
}
