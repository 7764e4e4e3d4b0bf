/*
 * Reads the fit packet levels status output of the datalogging service and splits each vector
 * element into two four-bit level fields. These go on the matching package of the FitPacketDto
 * passed to the constructor, and that same instance is returned.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class GetFitPacketLevelsFapiCommand : FapiHiCommandBase
	{
		private FitPacketDto _fitPacketDto;

		public GetFitPacketLevelsFapiCommand(IParStoreAccess parStoreAccess, FitPacketDto fitPacketDto) : base(parStoreAccess)
		{
			_fitPacketDto = fitPacketDto;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(DataloggingService.ServiceId);
			FapiEntity = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.FitPacketLevels);

			FapiProgramSlot = DEFAULT_PROGRAM;
			FapiWorkmode = Workmode.ModeStatic;
			var fapiSlot = new FapiSlotBuilder()
				.WithService(FapiService.ServiceId)
				.WithGetOutput(FapiEntity.Id, null)
				.WithVector(FapiEntity.NumberOfVectorElements, (uint)FapiEntity.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(fapiSlot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var request = DeserializeBase();

			var fapiData = FilterFapiData(request);

			var vectorValues = GetFapiVectorValue(fapiData);

			// Index-based pairing needs FitPackages to be at least as long as the vector;
			// otherwise ElementAt throws ArgumentOutOfRangeException.
			for (int i = 0; i < vectorValues.Count; i++)
			{
				var package = _fitPacketDto.FitPackages.ElementAt(i);
				var value = vectorValues.ElementAt(i);
				package.Levels = value;
				package.LevelMean = value & 0xF;			//	00000000000000000000000000001111
				package.LevelMax = (value & 0xF0) >> 0x4;    //	00000000000000000000000011110000
			}

			return _fitPacketDto;
		}
	}
}
