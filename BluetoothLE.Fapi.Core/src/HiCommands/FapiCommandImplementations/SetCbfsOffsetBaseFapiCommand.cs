/*
 * Shared base for the class-based frequency shaping offset commands. It turns a band-to-offset
 * dictionary into the ordered list of unsigned values that subclasses pack into a slot, and it
 * replaces response parsing with a fixed result.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.Logger;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public abstract class SetCbfsOffsetBaseFapiCommand : FapiHiCommandBase
	{
		protected SetCbfsOffsetBaseFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
		{

		}

		protected List<uint> GetDictionaryValuesAsList(IDictionary<ClassBasedFrequencyBands, int> frequencyBands)
		{
			if (frequencyBands == null)
			{
				return null;
			}

			// Sorting by key puts the values in the enum's numeric order, whatever order the
			// dictionary enumerates in.
			var orderedList = frequencyBands.OrderBy(x => x.Key);
			var valuesList = new List<uint>();

			foreach (var band in orderedList)
			{
				// Under default unchecked arithmetic a negative offset wraps, so -3 becomes
				// 4294967293.
				var value = (uint)band.Value;
				valuesList.Add(value);
				Log.Message(string.Format("Set Cbfs Command: Added value {0} to list", value));
			}

			return valuesList;
		}

		public override object Deserialize()
		{
			DeserializeBase();
			// Callers always get 0.
			return 0;
		}
	}
}
