/*
 * Reads the fitting type client input of the general hearing instrument description service as a
 * single scalar and reports it as a boolean.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class FittingTypeCommand : FapiHiCommandBase
	{
		public FittingTypeCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
		{
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(GeneralHearingInstrumentDescriptionService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, GeneralHearingInstrumentDescriptionService.Version_3_1.ClientInputs.FittingType);

			FapiProgramSlot = DEFAULT_PROGRAM;
			FapiWorkmode = Workmode.ModeStatic;
			// The scalar width comes from the resolved entity's NumberOfBits rather than from a
			// fixed size.
			var fapiSlot = new FapiSlotBuilder()
				.WithService(FapiService.ServiceId)
				.WithGetClientInput(FapiEntity.Id, null)
				.WithScalar((uint)FapiEntity.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(fapiSlot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var request = DeserializeBase();

			var fapiData = FilterFapiData(request);

			var scalarValue = GetFapiScalarValue(fapiData);

			// Any nonzero value gives true and zero gives false, so 1 and 3 both map to true; the
			// result is boxed as object.
			return scalarValue != 0;
		}
	}
}
