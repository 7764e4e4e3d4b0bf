/*
 * Reads the current gain of one four-band equalizer band from the device. The band is chosen at
 * construction and turned into a client status output name. InitFapiRequest later resolves that
 * name to an entity of the four-band equalizer service and builds a one-vector get request for
 * program slot 1 in user workmode. Deserialize must run after InitFapiRequest, because it relies
 * on the service and entity that call stores in the shared base properties, and it returns the
 * first vector element as an int.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using Foundation.Core.BusinessLayer.Configuration;
    using Foundation.Core.BusinessLayer.Commands;

    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    using System;
    using System.Linq;
   
    public class GetFourBandEqualizerBandCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Status output name of the requested band; set once in the constructor and read by
        /// InitFapiRequest.
        /// </summary>
        private string _bandName;

        public GetFourBandEqualizerBandCommand(IParStoreAccess parStoreAccess, EnumFourBandEqualizer band) : base(parStoreAccess)
        {
            // Resolving the name here makes an unknown band fail at construction, before any
            // request is built.
            this.ResolveFourBandName(band);
        }

        private void ResolveFourBandName(EnumFourBandEqualizer band)
        {
            switch (band)
            {
                case EnumFourBandEqualizer.Band1_250Hz:
                    this._bandName = FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand1;
                    break;

                case EnumFourBandEqualizer.Band2_1000Hz:
                    this._bandName = FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand2;
                    break;

                case EnumFourBandEqualizer.Band3_2800Hz:
                    this._bandName = FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand3;
                    break;

                case EnumFourBandEqualizer.Band4_8200Hz:
                    this._bandName = FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand4;
                    break;

                default:
                    // Reached for enum values outside the four named bands, for example an int
                    // cast to EnumFourBandEqualizer.
                    throw new ArgumentOutOfRangeException($"Unknown FourBandEqualizerBandValue: {band}");
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(FourBandEqualizerService.ServiceId);
            this.FapiEntity = this.ResolveFapiClientStatusOutput(this.FapiService, this._bandName);

            this.FapiProgramSlot = ProgramSlot.CurrentDeviceProgramInSlot1;
            this.FapiWorkmode = Workmode.UserWorkmode;

            var request = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetOutput(this.FapiEntity.Id)
                .WithVector(this.FapiEntity.NumberOfVectorElements, (uint)this.FapiEntity.NumberOfBits)
            .Done();

            var exchange = this.InitFapiExchange(request);

            return this.FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            // -1 is what the caller gets when the response vector holds no elements.
            var answerValue = -1;

            var response = this.DeserializeBase();

            var data = this.FilterFapiData(response);

            var fapiVectorValue = this.GetFapiVectorValue(data);

            if (fapiVectorValue.Any())
            {
                // Only the first element is used, so a vector of [5, 7] yields 5.
                answerValue = (int)fapiVectorValue.ElementAt(0);
            }

            return answerValue;
        }
    }
}
