/*
 * Builds a request that sets the gain of one of the four equalizer bands. The constructor maps the
 * band enum to the matching client status output name. InitFapiRequest resolves that output and
 * writes, under its id, a two-value vector holding the gain followed by 0, in offline mode on the
 * current program slot. Deserialize returns the first value of the vector read back, or -1 if the
 * vector is empty.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class SetFourBandEqualizerBandFapiCommand : FapiHiCommandBase
	{
		/// <summary>
		/// Set once in the constructor through ResolveFourBandName and read by InitFapiRequest.
		/// </summary>
		private string _bandName;
		private readonly uint _value;

		public SetFourBandEqualizerBandFapiCommand(IParStoreAccess parStoreAccess, KeyValuePair<EnumFourBandEqualizer, int> band) : base(parStoreAccess)
		{
			ResolveFourBandName(band.Key);
			// Under default unchecked arithmetic a negative gain wraps, so -2 becomes 4294967294.
			_value = (uint)band.Value;
		}

		private void ResolveFourBandName(EnumFourBandEqualizer band)
		{
			switch (band)
			{
				case EnumFourBandEqualizer.Band1:
					_bandName = FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand1;
					break;
				case EnumFourBandEqualizer.Band2:
					_bandName = FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand2;
					break;
				case EnumFourBandEqualizer.Band3:
					_bandName = FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand3;
					break;
				case EnumFourBandEqualizer.Band4:
					_bandName = FourBandEqualizerService.Version_3_0.ClientStatusOutputs.FourBandEqualizerGainBand4;
					break;
				default:
					// Any value outside Band1 to Band4 throws here, so construction fails and no
					// command exists without a band name.
					throw new ArgumentOutOfRangeException("Unknown FourBandEqualizerBandValue: " + band);
			}
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(FourBandEqualizerService.ServiceId);
			// The entity is looked up among the client outputs by band name, and its id and bit
			// width drive the write below.
			FapiEntity = ResolveFapiClientOutput(FapiService, _bandName);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			FapiWorkmode = Workmode.Offline;

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithSetClientInput(FapiEntity.Id)
				.WithValues(new List<uint>() { _value, 0 }, (uint)FapiEntity.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var dataResult = -1;
			var request = DeserializeBase();
			var data = FilterFapiData(request);
			var values = GetFapiVectorValue(data);

			if (values.Any())
			{
				dataResult = (int)values.ElementAt(0);
			}

			return dataResult;
		}
	}
}
