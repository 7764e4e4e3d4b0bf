/*
 * Reads the digital assistant service's four-band level meter output and copies its vector into a
 * caller-supplied FourBandLevelMeter. InitFapiRequest resolves the entity and requests its whole
 * vector for program slot 1 in user workmode. Deserialize, called afterwards, converts each
 * element to an int and stores it under a level key derived from its position.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    using System.Collections.Generic;
    using System.Linq;

    public class GetFourBandLevelMeterFapiCommand : FapiHiCommandBase
    {
        private FourBandLevelMeter _fourBandLevelMeter;

        public GetFourBandLevelMeterFapiCommand(IParStoreAccess parStoreAccess, FourBandLevelMeter fourBandLevelMeter) : base(parStoreAccess)
        {
            // A null meter is replaced by a new one, so Deserialize always has an instance to fill
            // and return.
            this._fourBandLevelMeter = fourBandLevelMeter ?? new FourBandLevelMeter();
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(DigitalAssistantService.ServiceId);
            this.FapiEntity = this.ResolveFapiClientStatusOutput(this.FapiService, DigitalAssistantService.Version_1_0.ClientStatusOutputs.FourBandLevelMeter);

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
            var response = this.DeserializeBase();

            var data = this.FilterFapiData(response);

            var fapiVectorValue = this.GetFapiVectorValue(data);
            this.FillFourBandLevelMeterValues(fapiVectorValue);

            return this._fourBandLevelMeter;
        }

        private void FillFourBandLevelMeterValues(IReadOnlyCollection<uint> answerValue)
        {
            // Earlier levels are cleared, so the meter holds only the values of this response.
            this._fourBandLevelMeter.FourBandLevels.Clear();

            for (var i = 0; i < answerValue.Count; i++)
            {
                // Positions map to levels starting at 1: a vector of [10, 20, 30, 40] gives level
                // 1 the value 10, level 2 the value 20, level 3 the value 30 and level 4 the value
                // 40.
                var fourbandLevel = (FourBandLevel)(i + 1);
                var value = (int)answerValue.ElementAt(i);

                this._fourBandLevelMeter.FourBandLevels.Add(fourbandLevel, value);
            }
        } 
    }
}
