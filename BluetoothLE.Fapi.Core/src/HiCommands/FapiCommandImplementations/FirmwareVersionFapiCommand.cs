/*
 * Reads the four firmware version components from the version info service in one request and
 * returns them as a System.Version. InitFapiRequest resolves the four status-output entities into
 * fields and asks for each as a scalar of its own bit width in a single slot, then serializes the
 * exchange. Deserialize reads each entity back out of the same response through ResolveRequest.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class FirmwareVersionFapiCommand : FapiHiCommandBase
	{
		/// <summary>
		/// These entity definitions are set only by InitFapiRequest and read by Deserialize, so
		/// they stay null until a request has been built.
		/// </summary>
		private FapiEntityDto _fwMajor;
		private FapiEntityDto _fwMinor;
		private FapiEntityDto _fwBuild;
		private FapiEntityDto _fwBranch;

		public FirmwareVersionFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
		{
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(VersionInfoService.ServiceId);
			_fwMajor = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.FirmwareVersionMajor);
			_fwMinor = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.FirmwareVersionMinor);
			_fwBuild = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.FirmwareVersionBuild);
			_fwBranch = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.FirmwareVersionBranch);

			FapiProgramSlot = DEFAULT_PROGRAM;
			FapiWorkmode = Workmode.ModeStatic;
			var fapiSlot = new FapiSlotBuilder()
				.WithService(FapiService.ServiceId)
				.WithGetOutput(_fwMajor.Id, null)
					.WithScalar((uint)_fwMajor.NumberOfBits)
				.WithGetOutput(_fwMinor.Id, null)
					.WithScalar((uint)_fwMinor.NumberOfBits)
				.WithGetOutput(_fwBuild.Id, null)
					.WithScalar((uint)_fwBuild.NumberOfBits)
				.WithGetOutput(_fwBranch.Id, null)
					.WithScalar((uint)_fwBranch.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(fapiSlot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var request = DeserializeBase();

			var major = ResolveRequest(request, _fwMajor);
			var minor = ResolveRequest(request, _fwMinor);
			var build = ResolveRequest(request, _fwBuild);
			var branch = ResolveRequest(request, _fwBranch);

			return new Version(major, minor, build, branch);
		}

		private int ResolveRequest(FapiRequest request, FapiEntityDto entity)
		{
			// Overwrites the shared FapiEntity before filtering, so after Deserialize it is left
			// holding the branch entity.
			FapiEntity = entity;
			var fapiData = FilterFapiData(request);
			var value = GetFapiScalarValue(fapiData);

			return (int)value;
		}
	}
}
