/*
 * Builds a request that writes the RF device name to the wireless service, in offline mode on the
 * current program slot. The name is sent as a client input vector holding one unsigned value per
 * character.
 */
using System;
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class SetDeviceNameFapiCommand : FapiHiCommandBase
	{
		private readonly List<uint> _nameAsUint;

		public SetDeviceNameFapiCommand(IParStoreAccess parStoreAccess, string name)
			: base(parStoreAccess)
		{
			// The vector always has 22 entries. Longer names are cut to their first 22 characters,
			// and shorter ones are padded with zero characters, so "Ear" gives 69, 97, 114
			// followed by 19 zeros.
			const int maxLength = 22;
			char[] nameArray = new char[maxLength];
			for (int i = 0; i < Math.Min(name.Length, maxLength); i++)
			{
				nameArray[i] = name[i];
			}

			_nameAsUint = new List<uint>();
			foreach (var chr in nameArray)
			{
				// Each char widens to its UTF-16 code unit value.
				_nameAsUint.Add(chr);
			}
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(WirelessService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, WirelessService.Version_2_6.ClientInputs.RfDeviceNameString);

			FapiProgramSlot = ProgramSlot.ActualProgramSlot;
			FapiWorkmode = Workmode.Offline;

			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithSetClientInput(FapiEntity.Id)
				.WithValues(_nameAsUint, (uint)FapiEntity.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(slot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var request = DeserializeBase();
			var data = FilterFapiData(request);
			var values = GetFapiVectorValue(data);

			// Callers always receive 0, whatever vector was read above.
			return 0;
		}
	}
}
