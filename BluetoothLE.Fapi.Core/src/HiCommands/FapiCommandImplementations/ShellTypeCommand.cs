/*
 * Reads the HI shell type from the general hearing instrument description service in factory
 * workmode for all program slots, asking for a client output rather than a client input, and
 * returns the scalar from the reply unchanged.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using ParStore;
    using ParStoreData;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public class ShellTypeCommand : FapiHiCommandBase
    {
        public ShellTypeCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(GeneralHearingInstrumentDescriptionService.ServiceId);
            FapiEntity = ResolveFapiClientOutput(FapiService, GeneralHearingInstrumentDescriptionService.Version_3_1.ClientOutputs.HiShellType);

            FapiProgramSlot = ProgramSlot.All;
            FapiWorkmode = Workmode.Factory;

			var slot = new FapiSlotBuilder()
					.WithService(FapiService.ServiceId)
					.WithGetOutput(FapiEntity.Id)
                    .WithScalar((uint)FapiEntity.NumberOfBits)
					.Done();

			var exchange = InitFapiExchange(slot);

			return FapiSerializer.Serialize(exchange);
		}

		public override object Deserialize()
		{
			var fapiRequest = DeserializeBase();
			var fapiData = FilterFapiData(fapiRequest);
			// No mapping is applied; the raw scalar is returned boxed as object.
			return GetFapiScalarValue(fapiData);
		}
	}
}
