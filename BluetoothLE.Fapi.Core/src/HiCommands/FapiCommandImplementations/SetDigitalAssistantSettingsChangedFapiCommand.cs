/*
 * Builds a request that sets the digital assistant service's settings-changed client input, in
 * offline mode on the current program slot. It returns the scalar read back from the response.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class SetDigitalAssistantSettingsChangedFapiCommand : FapiHiCommandBase
	{
		private readonly uint _settingsChanged;

		public SetDigitalAssistantSettingsChangedFapiCommand(IParStoreAccess parStoreAccess, bool settingsChanged)
			: base(parStoreAccess)
		{
			// Sent as an unsigned number packed to the entity's bit width: true is 1 and false is
			// 0.
			_settingsChanged = settingsChanged ? (uint)1 : (uint)0;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(DigitalAssistantService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, DigitalAssistantService.Version_1_0.ClientInputs.DigitalAssistantSettingsChanged);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			FapiWorkmode = Workmode.Offline;

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithSetClientInput(FapiEntity.Id)
				.WithValue(_settingsChanged, (uint)FapiEntity.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var request = DeserializeBase();
			var data = FilterFapiData(request);
			// The response scalar is returned as an object, without conversion.
			return GetFapiScalarValue(data);
		}
	}
}
