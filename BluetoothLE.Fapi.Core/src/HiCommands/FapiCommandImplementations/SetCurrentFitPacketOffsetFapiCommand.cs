/*
 * Builds a request that calls the datalogging service's UpdateFitPacket command with a single
 * packet number offset parameter, in offline mode on the current program slot. Deserialize reads
 * the command parameters from the response and returns the first one as an int, or -1 if there are
 * none.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class SetCurrentFitPacketOffsetFapiCommand : FapiHiCommandBase
	{
		/// <summary>
		/// Passed to the device unchanged, packed to the bit width of the PacketNumberOffset input.
		/// </summary>
		private readonly uint _offset;

		public SetCurrentFitPacketOffsetFapiCommand(IParStoreAccess parStoreAccess, uint offset)
			: base(parStoreAccess)
		{
			_offset = offset;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(DataloggingService.ServiceId);
			FapiCommand = ResolveFapiCommand(FapiService, DataloggingService.Version_2_1.Commands.UpdateFitPacket.Name);
			FapiEntity =
				ResolveFapiCommandInput(FapiService, FapiCommand,
					DataloggingService.Version_2_1.Commands.UpdateFitPacket.CommandInputs.PacketNumberOffset);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			FapiWorkmode = Workmode.Offline;

			// The list holds exactly one entry, so the command receives only the offset.
			var fapiCommandDataDescriptions = new List<FapiCommandDataDescription>
			{
				new FapiCommandDataDescription(_offset, (uint) FapiEntity.NumberOfBits)
			};

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId).WithCommand(FapiCommand.CommandId)
				.WithParameters(fapiCommandDataDescriptions).Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var dataResult = -1;
			var request = DeserializeBase();
			var data = FilterFapiData(request);
			var commandDataDescriptions = GetFapiCommandParameterValue(data);

			if (commandDataDescriptions.Any())
			{
				// A value above int.MaxValue turns negative on this cast under default unchecked
				// arithmetic, so it cannot be told apart from the -1 no-data result.
				dataResult = (int)commandDataDescriptions.ElementAt(0).Value;
			}

			return dataResult;
		}
	}
}
