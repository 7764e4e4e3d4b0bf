/*
 * Builds a request that calls the SetCrosVcVolumeForAllHp command of the user configurable
 * features service, in offline mode on the current program slot. The request carries a single
 * parameter, the volume, packed to the bit width of the CrosVcHp1 command input. Deserialize reads
 * the command parameters from the response and returns the first one as an int.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class SetCrosVolumeFapiCommand : FapiHiCommandBase
	{
		private readonly uint _volumeToBeSet;

		public SetCrosVolumeFapiCommand(IParStoreAccess parStoreAccess, int valueToSet)
			: base(parStoreAccess)
		{
			// Under default unchecked arithmetic a negative value wraps on this cast, so -1
			// becomes 4294967295.
			_volumeToBeSet = (uint)valueToSet;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
			FapiCommand = ResolveFapiCommand(FapiService, UserConfigurableFeaturesService.Version_2_5.Commands.SetCrosVcVolumeForAllHp.Name);
			FapiEntity =
				ResolveFapiCommandInput(FapiService, FapiCommand,
					UserConfigurableFeaturesService.Version_2_5.Commands.SetCrosVcVolumeForAllHp.CommandInputs.
						CrosVcHp1);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			FapiWorkmode = Workmode.Offline;

			// Only one parameter is sent, and its width comes from the resolved CrosVcHp1 input.
			var fapiCommandDataDescriptions = new List<FapiCommandDataDescription>
			{
				new FapiCommandDataDescription(_volumeToBeSet, (uint)FapiEntity.NumberOfBits)
			};

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId).WithCommand(FapiCommand.CommandId)
				.WithParameters(fapiCommandDataDescriptions).Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			// Stays -1 when the response carries no command parameters.
			var dataResult = -1;
			var request = DeserializeBase();
			var data = FilterFapiData(request);
			var commandDataDescriptions = GetFapiCommandParameterValue(data);

			if (commandDataDescriptions.Any())
			{
				dataResult = (int)commandDataDescriptions.ElementAt(0).Value;
			}

			return dataResult;
		}
	}
}
