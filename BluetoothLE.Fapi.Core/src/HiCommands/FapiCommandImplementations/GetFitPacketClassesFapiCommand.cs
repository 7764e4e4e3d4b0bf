/*
 * Reads the fit packet classes status output of the datalogging service and unpacks each vector
 * element into class fields. Each element goes to the package at the same position in the
 * FitPacketDto given to the constructor. The vector length and element width come from the
 * resolved entity definition.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class GetFitPacketClassesFapiCommand : FapiHiCommandBase
	{
		private FitPacketDto _fitPacketDto;

		public GetFitPacketClassesFapiCommand(IParStoreAccess parStoreAccess, FitPacketDto fitPacketDto) : base(parStoreAccess)
		{
			_fitPacketDto = fitPacketDto;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(DataloggingService.ServiceId);
			FapiEntity = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.FitPacketClasses);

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

			// The vector drives the loop, so FitPackages needs at least as many items as there are
			// elements, or ElementAt throws ArgumentOutOfRangeException; extra packages are left
			// untouched.
			for (int i = 0; i < vectorValues.Count; i++)
			{
				var package = _fitPacketDto.FitPackages.ElementAt(i);
				var value = vectorValues.ElementAt(i);
				package.Classes = value;
				package.Class1 = value & 0xF;				//	00000000000000000000000000001111
				package.Class2 = (value & 0x70) >> 0x4;     //	00000000000000000000000001110000
				package.Class3 = (value & 0x780) >> 0x7;    //	00000000000000000000011110000000
				package.Class4 = (value & 0x7800) >> 0x0B;   //	00000000000000000111100000000000
				package.Class5 = (value & 0x78000) >> 0x0F;   //	00000000000001111000000000000000
				package.Class6 = (value & 0xF80000) >> 0x13;   //	00000000111110000000000000000000
			}

			return _fitPacketDto;
		}
	}
}
