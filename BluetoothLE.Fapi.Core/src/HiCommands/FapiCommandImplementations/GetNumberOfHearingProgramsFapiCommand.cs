/*
 * Builds a realtime request on program slot 0 that reads the NumberOfActivePrograms client input
 * of the program handling service as one scalar. It returns that scalar from the reply as an int.
 * InitFapiRequest sets the service, entity, slot and workmode properties before it serializes the
 * exchange. Deserialize parses and filters the reply before it reads the value.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;

using ProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot;
using Workmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode;
using FapiSlotBuilder = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using FapiExchange = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiExchange;
using FapiData = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads how many programs are active and returns the count as an int.
    /// </summary>
    public class GetNumberOfHearingProgramsFapiCommand : FapiHiCommandBase
    {
        public GetNumberOfHearingProgramsFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }
        
        protected override FapiRequest InitFapiRequest()
        {

            // FapiService is set before the entity lookup because ResolveFapiClientInput is given
            // it and the builder reads its ServiceId.
            FapiService = ResolveFapiService(ProgramHandlingService.ServiceId);
            FapiEntity = ResolveFapiClientInput(
                FapiService, 
                ProgramHandlingService.Version_2_2.ClientInputs.NumberOfActivePrograms);
            
            FapiProgramSlot = ProgramSlot.SLOT_0;
            FapiWorkmode = Workmode.REALTIME;

            // The requested width comes from the entity's NumberOfBits, and the slot holds only
            // this one get.
            var slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var receive = DeserializeBase();
            // The parsed reply is filtered before its scalar is read and cast to int.
            var fapiData = FilterFapiData(receive);
            // The scalar is returned unchanged, with no offset. A device reporting 3 gives 3.
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}
