/*
 * Reads the wind activity status output of the datalogging service as a vector. Each raw element
 * is written into WindActivity of the package at the same index in the FitPacketDto passed to the
 * constructor, and that same object is returned.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class GetFitPacketWindActivityFapiCommand : FapiHiCommandBase
	{
		private FitPacketDto _fitPacketDto;

		public GetFitPacketWindActivityFapiCommand(IParStoreAccess parStoreAccess, FitPacketDto fitPacketDto) : base(parStoreAccess)
		{
			_fitPacketDto = fitPacketDto;
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(DataloggingService.ServiceId);
			FapiEntity = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.FitPacketWindActivity);

			FapiProgramSlot = DEFAULT_PROGRAM;
			FapiWorkmode = Workmode.ModeStatic;
			// Output entities are read with WithGetOutput, while the name, type, formula and
			// equalizer requests read client inputs with WithGetClientInput.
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

			// The loop count comes from the device response, not from FitPackages, which must be
			// at least that long for ElementAt to succeed.
			for (int i = 0; i < vectorValues.Count; i++)
			{
				var package = _fitPacketDto.FitPackages.ElementAt(i);
				var value = vectorValues.ElementAt(i);
				package.WindActivity = value;
			}

			return _fitPacketDto;
		}
	}
}
