/*
 * Reads the formula client input of the fitting parameters service as one scalar and returns it as
 * a boxed int.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetFittingFormulaFapiCommand : FapiHiCommandBase
    {
		public GetFittingFormulaFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
		{
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(FittingParametersService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, FittingParametersService.Version_4_0.ClientInputs.Formula);

			FapiProgramSlot = DEFAULT_PROGRAM;
			FapiWorkmode = Workmode.ModeStatic;
			// The slot requests a single scalar whose width is the entity's NumberOfBits, read
			// from the default program in static work mode.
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

			// No range check is made here, so callers receive whatever number the device reports.
			return (int)scalarValue;
		}
	}
}
