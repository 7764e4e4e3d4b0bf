/*
 * Reads the CurrentScPosition client status output of the user configurable features service and
 * returns it as an int. Unlike the client-input reads, its single entry is a get-output, still in
 * the current RAM slot and online mode, sized by the entity's bit count.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSoundBalanceCommand : FapiHiCommandBase
    {
        public GetSoundBalanceCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, UserConfigurableFeaturesService.Version_2_5.ClientStatusOutputs.CurrentScPosition);
            FapiProgramSlot = ProgramSlot.CurrentRam;
            FapiWorkmode = Workmode.Online;

            var service = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(service);
            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);

            // The raw unsigned scalar is boxed as an int with no offset or scaling, so raw 3 is
            // returned as 3.
            return (int) GetFapiScalarValue(fapiData);
        }
    }
}
