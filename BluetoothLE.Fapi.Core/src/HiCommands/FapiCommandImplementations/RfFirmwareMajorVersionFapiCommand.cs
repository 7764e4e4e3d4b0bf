using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// FAPI-Command "RfFirmwareMajorVersion".
	/// </summary>
	public class RfFirmwareMajorVersionFapiCommand : FapiHiCommandBase
	{
		#region ctor

		/// <summary>
		/// Inits ctor <see cref="RfFirmwareMajorVersionFapiCommand"/>.
		/// </summary>
		/// <param name="parStoreAccess"><see cref="IParStoreAccess"/> access recognition object.</param>
		public RfFirmwareMajorVersionFapiCommand(IParStoreAccess parStoreAccess)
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
			FapiEntity = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.RfFirmwareVersionMajor);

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
			return (int) GetFapiScalarValue(fapiData);
		}

		#endregion
	}
}
