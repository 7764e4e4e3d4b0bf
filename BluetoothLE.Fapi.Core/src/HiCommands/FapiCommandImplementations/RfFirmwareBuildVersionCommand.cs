using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// FAPI-Command "RfFirmwareBuildVersion".
	/// </summary>
	public class RfFirmwareBuildVersionCommand : FapiHiCommandBase
	{
		#region ctor

		/// <summary>
		/// Inits ctor <see cref="RfFirmwareBuildVersionCommand"/>.
		/// </summary>
		/// <param name="parStoreAccess"><see cref="IParStoreAccess"/> access recognition object.</param>
		public RfFirmwareBuildVersionCommand(IParStoreAccess parStoreAccess)
			: base(parStoreAccess)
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
			FapiService = ResolveFapiService(VersionInfoService.ServiceId);
			// This reads the same build output that RfFirmwareFapiCommand reads, but on its own.
			FapiEntity = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.RfFirmwareVersionBuild);

			FapiProgramSlot = ProgramSlot.RunSlot;
			FapiWorkmode = Workmode.RunServiceNoNotify;

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithGetOutput(FapiEntity.Id)
				.WithScalar((uint)FapiEntity.NumberOfBits)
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
		public override object Deserialize()
		{
			var request = DeserializeBase();
			var fapiData = FilterFapiData(request);
			// The scalar is cast straight to int, with no default for an empty reply.
			return (int) GetFapiScalarValue(fapiData);
		}

		#endregion
	}
}
