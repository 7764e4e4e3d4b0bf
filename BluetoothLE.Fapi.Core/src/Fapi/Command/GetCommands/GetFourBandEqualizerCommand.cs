/*
 * Reads all four equalizer band gains in one exchange. InitFapiRequest resolves the four gain
 * entities in service 32, keeps them in fields and packs four two-element vector gets into a
 * single slot. Deserialize then filters the same reply once per band and builds a dictionary keyed
 * One to Four. Deserialize depends on those fields, so InitFapiRequest has to run first on the
 * same instance.
 */
using Foundation.Core.BusinessLayer.Configuration;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetFourBandEqualizerCommand : FapiBleCommandBase<IDictionary<EnumFourBandEqualizer,int>>
    {
        /// <summary>
        /// Filled by InitFapiRequest and read back by Deserialize to pick each band's data out of
        /// the reply.
        /// </summary>
        private FapiEntityDto _fourBand1;
        private FapiEntityDto _fourBand2;
        private FapiEntityDto _fourBand3;
        private FapiEntityDto _fourBand4;

        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(32);
            this._fourBand1 = base.ResolveFapiClientInput(this.FapiService, "FourBandEqualizerGainBand1");
            this._fourBand2 = base.ResolveFapiClientInput(this.FapiService, "FourBandEqualizerGainBand2");
            this._fourBand3 = base.ResolveFapiClientInput(this.FapiService, "FourBandEqualizerGainBand3");
            this._fourBand4 = base.ResolveFapiClientInput(this.FapiService, "FourBandEqualizerGainBand4");
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;
            // Each band adds its own get-and-vector pair, in band order 1 to 4.
            var slot = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetClientInput(this._fourBand1.Id)
                .WithVector(2, (uint)this._fourBand1.NumberOfBits)
                .WithGetClientInput(this._fourBand2.Id)
                .WithVector(2, (uint)this._fourBand2.NumberOfBits)
                .WithGetClientInput(this._fourBand3.Id)
                .WithVector(2, (uint)this._fourBand3.NumberOfBits)
                .WithGetClientInput(this._fourBand4.Id)
                .WithVector(2, (uint)this._fourBand4.NumberOfBits)
                .Done();

            var exchange = this.InitFapiExchange(slot);
            return this.FapiSerializer.Serialize(exchange);
        }

        /// <summary>
        ///     Deserialize FapiRequest
        /// </summary>
        /// <returns></returns>
        public override IDictionary<EnumFourBandEqualizer,int> Deserialize()
        {
            var request = this.DeserializeBase();

            var eqBand1 = this.ResolveRequest(request, this._fourBand1);
            var eqBand2 = this.ResolveRequest(request, this._fourBand2);
            var eqBand3 = this.ResolveRequest(request, this._fourBand3);
            var eqBand4 = this.ResolveRequest(request, this._fourBand4);

            // Every key is always present, and a band with no data maps to -1.
            var result = new Dictionary<EnumFourBandEqualizer, int>
            {
                {EnumFourBandEqualizer.One, eqBand1},
                {EnumFourBandEqualizer.Two, eqBand2},
                {EnumFourBandEqualizer.Three, eqBand3},
                {EnumFourBandEqualizer.Four, eqBand4},
            };

            return result;
        }

        private int ResolveRequest(
            FapiRequest request,
            FapiEntityDto entity)
        {
            // Same rule as the single-band read: an empty vector gives -1, otherwise the first of
            // the two requested elements is returned.
            int eqBand = -1;

            // FilterFapiData takes only the request, so the shared FapiEntity is switched to the
            // wanted band before each call; after Deserialize it is left on band 4.
            this.FapiEntity = entity;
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
