/*
 * Sends the wireless service's RF operation mode command with its one input set to zero, then
 * reads the first parameter of the reply. InitFapiRequest stores the service, command and input
 * entity in inherited fields, packs them into one slot and serializes it.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// Fapi comand to switch the RF-OFF mode.
	/// </summary>
	public class RfOffFapiCommand : FapiHiCommandBase
	{
		public RfOffFapiCommand(IParStoreAccess parStoreAccess)
			: base(parStoreAccess)
		{
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(WirelessService.ServiceId);
			FapiCommand = ResolveFapiCommand(FapiService, WirelessService.Version_2_6.Commands.RfOperationMode.Name);
			// The input is looked up by the literal name "RfOpMode", and its NumberOfBits sets the
			// width of the value sent.
			FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "RfOpMode");

			FapiProgramSlot = ProgramSlot.RunSlot;
			FapiWorkmode = Workmode.RunService;

			var parameters =
				new List<FapiCommandDataDescription>
				{
					// RF-Off
					new FapiCommandDataDescription(0, (uint) FapiEntity.NumberOfBits)
				};

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithCommand(FapiCommand.CommandId)
				.WithParameters(parameters)
				.Done();

			var exchage = InitFapiExchange(slot);
			return FapiSerializer.Serialize(exchage);
		}

		public override object Deserialize()
		{
			// Stays -1 when the reply has no parameters; otherwise the first parameter's value is
			// cast to int.
			var value = -1;
			var request = DeserializeBase();
			var fapiData = FilterFapiData(request);

			var parameters = GetFapiCommandParameterValue(fapiData);
			if (parameters.Any())
				value = (int)parameters.ElementAt(0).Value;

			return value;
		}
	}
}
