/*
 * Reads the enable client input of the four-band equalizer service as one scalar and reports
 * whether it is set, as a boxed boolean.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class GetFourBandEqualizerAvailabilityCommand : FapiHiCommandBase
	{
		public GetFourBandEqualizerAvailabilityCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
		{
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(FourBandEqualizerService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, FourBandEqualizerService.Version_3_0.ClientInputs.FourBandEqualizerEnable);

			FapiProgramSlot = DEFAULT_PROGRAM;
			FapiWorkmode = Workmode.ModeStatic;
			// This is built the same way as the other scalar reads: one client input, with its
			// width taken from NumberOfBits.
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

			// Only a positive int conversion counts as available, so 0 gives false. Unlike the
			// nonzero test in FittingTypeCommand, a value whose int conversion is negative also
			// gives false.
			return (int)scalarValue > 0;
		}
	}
}
