/*
 * Reads a range of gain limit offset elements from the channel gain service and appends them to a
 * caller-supplied GainValueCollection. InitFapiRequest clamps the upper index to the entity's
 * vector size and adds one scalar get per index, so the request carries one answer per element.
 * Deserialize walks the same index range and maps the answers to GainValue objects in order.
 * Deserialize relies on InitFapiRequest having set the service, entity, slot and clamped range
 * first.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    using System.Linq;

    public class GetGainLimitOffsetsFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Both indexes are inclusive; when _indexFrom is greater than _indexTo, no element is
        /// requested or read.
        /// </summary>
        private uint _indexFrom;

        private uint _indexTo;

        private GainValueCollection _gainValueCollection;
        
        public GetGainLimitOffsetsFapiCommand(IParStoreAccess parStoreAccess, uint indexFrom, uint indexTo, GainValueCollection gainValueCollection) 
            : base(parStoreAccess)
        {
            this._indexFrom = indexFrom;
            this._indexTo = indexTo;
            this._gainValueCollection = gainValueCollection;
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(ChannelGainService.ServiceId);
            this.FapiEntity = this.ResolveFapiClientOutput(this.FapiService, ChannelGainService.Version_3_1.ClientOutputs.GainLimitOffsets);

            this.FapiProgramSlot = ProgramSlot.CurrentDeviceProgramInSlot1;
            this.FapiWorkmode = Workmode.UserWorkmode;

            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId);
            
            var numberOfFapiVectorElements = this.FapiEntity.NumberOfVectorElements;

            // The upper index is clamped to the entity's last element index; the clamped value is kept
            // for Deserialize, so both use the same range.
            if (numberOfFapiVectorElements > 0 && this._indexTo >= numberOfFapiVectorElements)
            {
                // For example, with 10 elements an upper index of 15 becomes 9.
                this._indexTo = (uint)numberOfFapiVectorElements - 1;
            }

            for (var i = this._indexFrom; i <= this._indexTo; i++)
            {
                // Each index gets its own get-output with a scalar of the entity's bit width, so
                // indexes 2 to 4 give three entries.
                fapiSlotBuilder = fapiSlotBuilder
                    .WithGetOutput(this.FapiEntity.Id, i)
                    .WithScalar((uint)this.FapiEntity.NumberOfBits);
            }

            var request = fapiSlotBuilder
            .Done();

            var exchange = this.InitFapiExchange(request);

            return this.FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            FapiDataSet dataSet;
            this.DeserializeBase().Data.TryGetValue(this.FapiProgramSlot, out dataSet);

            // When the response has no data for the program slot, the method returns null instead
            // of a collection.
            if (dataSet == null)
            {
                return null;
            }

            // Answers are filtered to this service and entity and are taken to arrive in request
            // order, so position i - _indexFrom holds element i.
            var gainValueAnswers = dataSet.Data.Where(x => x.Identity.Service == this.FapiService.ServiceId && x.Identity.Identifier == this.FapiEntity.Id);

            // Existing values are copied first, so the new values are appended after them before
            // the list is assigned back to the collection.
            var tempValues = this._gainValueCollection.GainValues.ToList();

            for (var i = this._indexFrom; i <= this._indexTo; i++)
            {
                var fapiData = gainValueAnswers.ElementAt((int)(i - this._indexFrom));

                var fapiScalarValue = this.GetFapiScalarValue(fapiData);

                tempValues.Add(GainValue.Create(fapiScalarValue));
            }

            this._gainValueCollection.GainValues = tempValues;

            return this._gainValueCollection;
        } 
    }
}
