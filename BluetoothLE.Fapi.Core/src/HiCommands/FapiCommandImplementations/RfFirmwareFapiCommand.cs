using System;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// FAPI-Command "RfFirmware".
	/// </summary>
	public class RfFirmwareFapiCommand : FapiHiCommandBase
	{
		#region Private

		/// <summary>
		/// These fields are set only by InitFapiRequest. Deserialize needs them, so the request
		/// must be built before a reply is decoded.
		/// </summary>
		private FapiEntityDto _rfMajor;
		private FapiEntityDto _rfMinor;
		private FapiEntityDto _rfBuild;

		#endregion

		#region ctor

		/// <summary>
		/// Inits a new instance of the <see cref="RfFirmwareFapiCommand"/> class.
		/// </summary>
		/// <param name="parStoreAccess"><see cref="IParStoreAccess"/> interface <see cref="object"/>.</param>
		public RfFirmwareFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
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
			_rfMajor = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.RfFirmwareVersionMajor);
			_rfMinor = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.RfFirmwareVersionMinor);
			_rfBuild = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.RfFirmwareVersionBuild);

			FapiProgramSlot = ProgramSlot.RunSlot;
			FapiWorkmode = Workmode.RunServiceNoNotify;

			// Major, minor and build are requested in one slot, so a single reply carries all
			// three values.
			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithGetOutput(_rfMajor.Id)
				.WithScalar((uint)_rfMajor.NumberOfBits)
				.WithGetOutput(_rfMinor.Id)
				.WithScalar((uint)_rfMinor.NumberOfBits)
				.WithGetOutput(_rfBuild.Id)
				.WithScalar((uint)_rfBuild.NumberOfBits)
				.Done();

			var exchage = InitFapiExchange(slot);
			return FapiSerializer.Serialize(exchage);
		}

		/// <summary>
		/// Resolves the request.
		/// </summary>
		/// <param name="request"><see cref="FapiRequest"/> object.</param>
		/// <param name="entity"><see cref="FapiEntityDto"/> object.</param>
		/// <returns>Returns <see cref="int"/> value.</returns>
		private int ResolveRequest(FapiRequest request, FapiEntityDto entity)
		{
			// This sets the shared FapiEntity so that FilterFapiData picks out this one output. It
			// overwrites whatever entity was there before.
			FapiEntity = entity;
			var fapiData = FilterFapiData(request);

			return (int)GetFapiScalarValue(fapiData);
		}

		#endregion

		#region Public

		/// <summary>
		/// Deserialization to the fapi call.
		/// </summary>
		/// <returns>Returns a <see cref="Version"/> value.</returns>
		public override object Deserialize()
		{
			var request = DeserializeBase();

			// Each call moves FapiEntity on to a new output. After Deserialize it is left pointing
			// at the build output.
			var major = ResolveRequest(request, _rfMajor);
			var minor = ResolveRequest(request, _rfMinor);
			var build = ResolveRequest(request, _rfBuild);

			// For example, replies of 2, 5 and 13 give Version 2.5.13. A negative part makes the
			// Version constructor throw.
			return new Version(major, minor, build);
		}

		#endregion
	}
}
