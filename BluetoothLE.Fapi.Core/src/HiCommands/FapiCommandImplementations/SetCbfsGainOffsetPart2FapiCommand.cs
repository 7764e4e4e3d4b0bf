/*
 * Builds the serialized request that writes class-based frequency shaping gain offsets for the
 * Music and Car classes, in offline mode on the current program slot. It follows the same steps as
 * the Relax and Challenging command: resolve the service and both client inputs, order each
 * class's band values, and add a set-client-input entry only for non-null dictionaries. Both
 * entries go into one slot, so one exchange carries both classes.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class
		SetCbfsGainOffsetPart2FapiCommand : SetCbfsOffsetBaseFapiCommand
	{
		private FapiEntityDto _cbfsGainOffsetMusic;
		private FapiEntityDto _cbfsGainOffsetCar;
		private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

		public SetCbfsGainOffsetPart2FapiCommand(IParStoreAccess parStoreAccess, ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
			: base(parStoreAccess)
		{
			_classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);
			_cbfsGainOffsetMusic = ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetMusic);
			_cbfsGainOffsetCar = ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetCar);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			FapiWorkmode = Workmode.Offline;

			var valuesMusicList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Music);
			var valuesCarList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Car);

			// Entries are appended in call order, Music first and then Car. If both dictionaries
			// are null, the slot holds only the service id.
			var slotBuilder = new FapiSlotBuilder().WithService(FapiService.ServiceId);

			if (valuesMusicList != null)
			{
				slotBuilder = slotBuilder
					.WithSetClientInput(_cbfsGainOffsetMusic.Id)
					.WithValues(valuesMusicList, (uint)_cbfsGainOffsetMusic.NumberOfBits);
			}

			if (valuesCarList != null)
			{
				slotBuilder = slotBuilder
					.WithSetClientInput(_cbfsGainOffsetCar.Id)
					.WithValues(valuesCarList, (uint)_cbfsGainOffsetCar.NumberOfBits);
			}

			var slot = slotBuilder.Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}
	}
}
