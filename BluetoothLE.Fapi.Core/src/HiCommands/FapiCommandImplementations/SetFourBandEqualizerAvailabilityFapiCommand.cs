/*
 * Builds a request that enables or disables the four band equalizer by setting its enable client
 * input, in offline mode on the current program slot. It returns the value read back as an int.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class SetFourBandEqualizerAvailabilityFapiCommand : FapiHiCommandBase
	{
		private readonly uint _toEnable;

		public SetFourBandEqualizerAvailabilityFapiCommand(IParStoreAccess parStoreAccess, bool toEnable)
			: base(parStoreAccess)
		{
			// true maps to 1 and false to 0, packed to the entity's bit width.
			_toEnable = toEnable ? (uint)1 : (uint)0; ;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(FourBandEqualizerService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, FourBandEqualizerService.Version_3_0.ClientInputs.FourBandEqualizerEnable);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			FapiWorkmode = Workmode.Offline;

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithSetClientInput(FapiEntity.Id)
				.WithValue(_toEnable, (uint)FapiEntity.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var request = DeserializeBase();
			var data = FilterFapiData(request);
			// The read-back scalar is cast to int before it is returned.
			return ((int)GetFapiScalarValue(data));
		}
	}
}
