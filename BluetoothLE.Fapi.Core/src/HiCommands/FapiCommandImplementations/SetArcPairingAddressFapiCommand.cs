using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// Fapi command to set the ARC-Method address.
	/// </summary>
	public class SetArcPairingAddressFapiCommand : FapiHiCommandBase
	{
		#region Private members

		/// <summary>
		/// ARC address
		/// </summary>
		private uint _address;

		#endregion

		#region ctor

		/// <summary>
		/// Implements the ctor.
		/// </summary>
		/// <param name="parStoreAccess"><see cref="IParStoreAccess"/> interface <see cref="object"/>.</param>
		/// <param name="address">ARC address</param>
		public SetArcPairingAddressFapiCommand(IParStoreAccess parStoreAccess, byte address) : base(parStoreAccess)
		{
			// The byte is widened to uint and sent in the ArcAddress input's bit width, so it
			// holds values 0 to 255.
			_address = address;
		}

		#endregion

		#region Override

		/// <summary>
		/// Inits the fapi request.
		/// </summary>
		/// <returns>Returns a new created fapi request.</returns>
		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(RcuConfigurationService.ServiceId);
			FapiCommand = ResolveFapiCommand(FapiService, RcuConfigurationService.Version_2_1.Commands.SetArcPairingAddress.Name);
			// The input is looked up by the literal name "ArcAddress".
			FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "ArcAddress");

			FapiProgramSlot = ProgramSlot.RunSlot;
			FapiWorkmode = Workmode.RunService;

			var parameters =
				new List<FapiCommandDataDescription>
				{
					new FapiCommandDataDescription(_address, (uint) FapiEntity.NumberOfBits)
				};

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithCommand(FapiCommand.CommandId)
				.WithParameters(parameters)
				.Done();

			var exchage = InitFapiExchange(slot);
			return FapiSerializer.Serialize(exchage);
		}

		/// <summary>
		/// Deserialization to the fapi call.
		/// </summary>
		/// <returns>Returns a <see cref="int"/> value.</returns>
		/// <remarks>Returns `-1` by default, <see cref="FapiOperationStatus"/> if failed.</remarks>
		public override object Deserialize()
		{
			// -1 is returned when the reply has no parameters. Otherwise the first parameter is
			// returned, cast to int.
			var value = -1;
			var request = DeserializeBase();
			var fapiData = FilterFapiData(request);

			var parameters = GetFapiCommandParameterValue(fapiData);
			if (parameters.Any())
				value = (int)parameters.ElementAt(0).Value;

			return value;
		}

		#endregion
	}
}
