/*
 * Reads a range of physical channel gains and appends them to a collection the caller supplies.
 * The constructor keeps the inclusive index range and the collection. InitFapiRequest clamps the
 * upper index and adds one scalar get-output item per index to one slot. Deserialize walks the
 * same range over the reply, reading the service, entity, slot and clamped _indexTo that
 * InitFapiRequest set, so it must run afterwards.
 */
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;

using ProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot;
using Workmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode;
using FapiSlotBuilder = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using FapiExchange = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiExchange;
using FapiData = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetPhysicalGainsFapiCommand : FapiHiCommandBase
    {
        private uint _indexFrom;
        private uint _indexTo;
        private GainValueCollection _gainValueCollection;

        public GetPhysicalGainsFapiCommand(
            IParStoreAccess parStoreAccess,
            uint indexFrom,
            uint indexTo,
            GainValueCollection gainValueCollection)
            : base(parStoreAccess)
        {
            _indexFrom = indexFrom;
            _indexTo = indexTo;
            _gainValueCollection = gainValueCollection;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ChannelGainService.ServiceId);
            FapiEntity = ResolveFapiClientOutput(
                FapiService, 
                ChannelGainService.Version_3_1.ClientOutputs.PhysicalGains);

            FapiProgramSlot = ProgramSlot.SLOT_0;
            FapiWorkmode = Workmode.REALTIME;

            var serviceBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId);

            var vectorElements = FapiEntity.NumberOfVectorElements;

            // The upper index is capped at the last element. For example, with 48 elements a
            // request for 0 to 60 becomes 0 to 47, which is still inclusive of 47.
            if (vectorElements > 0 && _indexTo >= vectorElements)
            {
                _indexTo = (uint)vectorElements - 1;
            }

            // One item is added per index, with both ends included, each passing the index i. If
            // _indexFrom is greater than _indexTo, no item is added.
            for (uint i = _indexFrom; i <= _indexTo; i++)
            {
                serviceBuilder = serviceBuilder
                .WithGetOutput(FapiEntity.Id, i)
                .WithScalar((uint)FapiEntity.NumberOfBits);
            }

            var slot = serviceBuilder.Done();
            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var deserialize = DeserializeBase();
             
            DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiDataSet fapiDataSet;
            // The reply is looked up by the slot set in InitFapiRequest; a missing slot yields
            // null rather than an exception.
            deserialize.Data.TryGetValue(FapiProgramSlot, out fapiDataSet);

            if (fapiDataSet == null)
            {
                return null;
            }

            var filterDataSet = fapiDataSet.Data.Where(x =>
                x.Identity.Service == FapiService.ServiceId &&
                x.Identity.Identifier == FapiEntity.Id);

            // Existing gain values are kept and the new ones are appended after them; for indexes
            // 0 to 2, a collection of 5 values ends with 8.
            var newGainCollection = _gainValueCollection.GainValues.ToList();
            for (uint i = _indexFrom; i <= _indexTo; i++)
            {
                // Items are matched by position, so the reply must list them in request order. If
                // it holds fewer items than the range, ElementAt throws
                // ArgumentOutOfRangeException.
                var fapiData = filterDataSet.ElementAt((int)(i - _indexFrom));
                var scalarValue = GetFapiScalarValue(fapiData); 
                newGainCollection.Add(GainValue.Create(scalarValue));
            }

            // The collection passed to the constructor is updated in place and returned, so the
            // caller's object holds the new list.
            _gainValueCollection.GainValues = newGainCollection;
            return _gainValueCollection;
        }
    }
}
