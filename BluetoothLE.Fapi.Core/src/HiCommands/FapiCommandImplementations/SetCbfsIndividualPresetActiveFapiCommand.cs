/*
 * Builds a request that sets the individual preset active flag of the class-based frequency
 * shaping service in the current program slot, and reads the scalar value back from the response.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	// change the active state variable of the CBFS preset without permanently storing to NVM memory

	public class SetCbfsIndividualPresetActiveFapiCommand : FapiHiCommandBase
	{
		private readonly uint _activeState;

		public SetCbfsIndividualPresetActiveFapiCommand(IParStoreAccess parStoreAccess, bool activeState)
			: base(parStoreAccess)
		{
			// The flag travels as an unsigned number packed into the entity's bit width: true
			// becomes 1 and false becomes 0.
			_activeState = activeState ? (uint)1 : (uint)0;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsIndividualPresetActive);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			// RamWrite work mode is what sets this apart from the offline writes used by the other
			// setters here.
			FapiWorkmode = Workmode.RamWrite;

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithSetClientInput(FapiEntity.Id)
				.WithValue(_activeState, (uint) FapiEntity.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var request = DeserializeBase();
			var data = FilterFapiData(request);
			// Returns the scalar held by the filtered response as an object, without conversion.
			return GetFapiScalarValue(data);
		}
	}
}
