using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// Fapi command to play a system sound.
	/// </summary>
	public class PlaySystemSoundFapiCommand : FapiHiCommandBase
	{
		#region Private members

		/// <summary>
		/// System sound id
		/// </summary>
		private uint _id;

		#endregion

		#region ctor

		/// <summary>
		/// Implements the ctor.
		/// </summary>
		/// <param name="parStoreAccess"><see cref="IParStoreAccess"/> interface <see cref="object"/>.</param>
		/// <param name="id">System sound id</param>
		public PlaySystemSoundFapiCommand(IParStoreAccess parStoreAccess, uint id) : base(parStoreAccess)
		{
			// The id is kept unchecked. When the request is built it is packed into the bit width
			// of the IndicatorNumber input.
			_id = id;
		}

		#endregion

		#region Protected

		/// <summary>
		/// Inits the fapi request.
		/// </summary>
		/// <returns>Returns a new created fapi request.</returns>
		protected override FapiRequest InitFapiRequest()
		{
			// Service, command and input must be resolved in this order, because each lookup takes
			// the result of the one before it.
			FapiService = ResolveFapiService(IndicatorsService.ServiceId);
			FapiCommand = ResolveFapiCommand(FapiService, IndicatorsService.Version_2_1.Commands.PlayIndicator.Name);
			FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, IndicatorsService.Version_2_1.Commands.PlayIndicator.CommandInputs.IndicatorNumber);

			FapiProgramSlot = ProgramSlot.RunSlot;
			// This uses RunService rather than RunServiceNoNotify, unlike the read-only commands
			// in this folder.
			FapiWorkmode = Workmode.RunService;

			var parameters =
				new List<FapiCommandDataDescription>
				{
					new FapiCommandDataDescription(_id, (uint) FapiEntity.NumberOfBits)
				};

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithCommand(FapiCommand.CommandId)
				.WithParameters(parameters)
				.Done();

			var exchage = InitFapiExchange(slot);
			return FapiSerializer.Serialize(exchage);
		}

		#endregion

		#region Public

		/// <summary>
		/// Deserialization to the fapi call.
		/// </summary>
		/// <returns>Returns a <see cref="int"/> value.</returns>
		/// <remarks>Returns `-1` by default, <see cref="FapiOperationStatus"/> if failed.</remarks>
		public override object Deserialize()
		{
			// If the reply carries no command parameters, -1 is returned. Otherwise the first
			// parameter is returned as an int.
			var value = -1;
			var request = DeserializeBase();
			var fapiData = FilterFapiData(request);

			var parameters = GetFapiCommandParameterValue(fapiData);
			if (parameters.Any())
				value = (int) parameters.ElementAt(0).Value;

			return value;
		}

		#endregion
	}
}
