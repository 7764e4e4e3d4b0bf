using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// FAPI-Command "ResetStoredDataLoggingData".
	/// </summary>
	public class ResetStoredDataLoggingDataFapiCommand : FapiHiCommandBase
	{
		#region ctor

		/// <summary>
		/// Inits a new instance of the <see cref="ResetStoredDataLoggingDataFapiCommand"/> class.
		/// </summary>
		/// <param name="parStoreAccess"><see cref="IParStoreAccess"/> interface <see cref="object"/>.</param>
		public ResetStoredDataLoggingDataFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
		{
		}

		#endregion

		#region Protected

		/// <summary>
		/// Inits the fapi request.
		/// </summary>
		/// <returns>Returns a new created fapi request.</returns>
		protected override FapiRequest InitFapiRequest()
		{
			// The command takes no inputs, so no entity is resolved and the slot is built without
			// parameters.
			FapiService = ResolveFapiService(DataloggingService.ServiceId);
			FapiCommand = ResolveFapiCommand(FapiService, DataloggingService.Version_2_1.Commands.DataLoggingReset.Name);

			FapiProgramSlot = ProgramSlot.RunSlot;
			FapiWorkmode = Workmode.RunServiceNoNotify;

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithCommand(FapiCommand.CommandId)
				.WithoutParameters()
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
			// -1 stays the result when the reply has no parameters. Otherwise the first returned
			// parameter is passed back as an int.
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
