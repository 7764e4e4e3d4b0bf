/*
 * Reads the gain of one chosen band of the four-band equalizer. The constructor maps the band enum
 * to an entity name, InitFapiRequest looks that name up as a client input in service 32 and
 * serializes a two-element vector get for slot OneDsp, and Deserialize returns the first element
 * of the vector that comes back.
 */
using Foundation.Core.BusinessLayer.Configuration;
using System;
using System.Linq;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetFourBandEqualizerBandCommand : FapiBleCommandBase<int>
    {
        /// <summary>
        /// Entity name set once by the constructor and read by InitFapiRequest.
        /// </summary>
        private string _bandName;

        public GetFourBandEqualizerBandCommand(EnumFourBandEqualizer band)
        {
            this.ResolveFourBandName(band);
        }

        private void ResolveFourBandName(EnumFourBandEqualizer band)
        {
            switch (band)
            {
                    case EnumFourBandEqualizer.One:
                    this._bandName = "FourBandEqualizerGainBand1";
                    break;
                    case EnumFourBandEqualizer.Two:
                    this._bandName = "FourBandEqualizerGainBand2";
                    break;
                    case EnumFourBandEqualizer.Three:
                    this._bandName = "FourBandEqualizerGainBand3";
                    break;
                    case EnumFourBandEqualizer.Four:
                    this._bandName = "FourBandEqualizerGainBand4";
                    break;
                default:
                    // Any enum value other than One to Four throws here, so a bad band fails at
                    // construction rather than when the request is built.
                    throw new ArgumentOutOfRangeException($"Unknown FourBandEqualizerBandValue: {band}");
            }
        }

        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(32);
            this.FapiEntity = base.ResolveFapiClientInput(this.FapiService, this._bandName);
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;
            var slot = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetClientInput(this.FapiEntity.Id)
                .WithVector(2, (uint)this.FapiEntity.NumberOfBits)
                .Done();

            var exchange = this.InitFapiExchange(slot);
            return this.FapiSerializer.Serialize(exchange);
        }

        /// <summary>
        ///     Deserialize FapiRequest
        /// </summary>
        /// <returns></returns>
        public override int Deserialize()
        {
            // -1 is returned when the reply vector is empty; otherwise the first element, such as
            // 3, is cast to int and returned.
            int eqBand = -1;

            var request = this.DeserializeBase();
            var data = this.FilterFapiData(request);

            var eqBandAsVector = this.GetFapiVectorValue(data);

            if (eqBandAsVector.Any())
            {
                eqBand = (int)eqBandAsVector.ElementAt(0);
            }

            return eqBand;
        }
    }
}
