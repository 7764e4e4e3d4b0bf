/*
 * Builds the serialized request that writes class-based frequency shaping gain offsets for the
 * Relax and Challenging classes to the current program slot in offline work mode. InitFapiRequest
 * resolves the service and both client inputs. It turns each class's band dictionary into an
 * ordered list through the base class helper. It then adds a set-client-input entry only for
 * classes whose dictionary is not null, using the id and bit width of the resolved entity to pack
 * each list.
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
		SetCbfsGainOffsetPart1FapiCommand : SetCbfsOffsetBaseFapiCommand
	{
		/// <summary>
		/// Resolved again on each InitFapiRequest call; supplies the id and bit width for the Relax
		/// values.
		/// </summary>
		private FapiEntityDto _cbfsGainOffsetRelax;
		private FapiEntityDto _cbfsGainOffsetChallenging;
		private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

		public SetCbfsGainOffsetPart1FapiCommand(IParStoreAccess parStoreAccess, ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto)
			: base(parStoreAccess)
		{
			_classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);
			_cbfsGainOffsetRelax = ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetRelax);
			_cbfsGainOffsetChallenging = ResolveFapiClientInput(FapiService, ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsGainOffsetChallenging);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			FapiWorkmode = Workmode.Offline;

			var valuesRelaxList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Relax);
			var valuesChallengingList = GetDictionaryValuesAsList(_classBasedFrequencyOffsetDto.Challenging);

			var slotBuilder = new FapiSlotBuilder().WithService(FapiService.ServiceId);

			// A null Relax dictionary gives a null list and leaves this input out. An empty one
			// still adds the input, with no values.
			if (valuesRelaxList != null)
			{
				slotBuilder = slotBuilder
					.WithSetClientInput(_cbfsGainOffsetRelax.Id)
					.WithValues(valuesRelaxList, (uint) _cbfsGainOffsetRelax.NumberOfBits);
			}

			if (valuesChallengingList != null)
			{
				slotBuilder = slotBuilder
					.WithSetClientInput(_cbfsGainOffsetChallenging.Id)
					.WithValues(valuesChallengingList, (uint) _cbfsGainOffsetChallenging.NumberOfBits);
			}

			var slot = slotBuilder.Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}
	}
}
