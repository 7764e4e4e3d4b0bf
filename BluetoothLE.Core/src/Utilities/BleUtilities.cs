/*
 * Collects helper calculations: index lookups into two fixed value tables, a brand offset for a
 * pairing byte, a difference in seconds between two times, and a firmware version check. Only
 * GetBrandedPairingAddress reads the injected configuration manager. The two lookups return -1
 * instead of throwing when the index is bad.
 */
using System;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using BluetoothLE.Core.BusinessLayer.DBManager;

namespace BluetoothLE.Core.BusinessLayer.Utilities
{
    [Obsolete(@"Not used any more")]
    public class BleUtilities
	{
		private const string LogTag = "BLE Utilities";
		/// <summary>
		/// Both lookups return this value for a bad index, so callers must check for -1 before
		/// using the result.
		/// </summary>
		private const int InvalidValue = -1;
        
	    private readonly IFoundationConfigurationManager _foundationConfigurationManager;

		public BleUtilities(IFoundationConfigurationManager foundationConfigurationManager)
		{
		    _foundationConfigurationManager = foundationConfigurationManager;
			// The table positions are the indexes that callers pass; for example, index 2 gives an
			// interval of 5 or a delay of 12.
			LowBatteryIntervalValues = new[] { 1, 3, 5, 7 };
			PowerOnDelayValues = new[] { 0, 6, 12, 18 };
		}

		public int[] LowBatteryIntervalValues { get; }

        public int[] PowerOnDelayValues { get; }


		/// <summary>
		/// A negative or too-large index raises IndexOutOfRangeException, which is logged and
		/// turned into -1; for example, index 4 returns -1.
		/// </summary>
		public int GetPowerOndelayValue(int powerOnDelayIndex)
		{
			try
			{
				return PowerOnDelayValues[powerOnDelayIndex];
			}
			catch (Exception exception)
			{
				Log.Exception(exception);
				return InvalidValue;
			}
		}

		/// <summary>
		/// Uses the same catch-and-return-minus-one pattern over {1, 3, 5, 7}; for example, index 0
		/// gives 1.
		/// </summary>
		public int GetLowBatteryIntervalValue(int lowBatteryIntervalIndex)
		{
			try
			{
				return LowBatteryIntervalValues[lowBatteryIntervalIndex];
			}
			catch (Exception exception)
			{
				Log.Exception(exception);
				return InvalidValue;
			}
		}

		/// <summary>
		/// Adds the brand enum value times 16, and the byte cast wraps the sum modulo 256. For
		/// example, addr 3 with a brand value of 2 gives 35.
		/// </summary>
		public byte GetBrandedPairingAddress(byte addr)
		{
		    EnumBrand brand = _foundationConfigurationManager.AppBrand;

			return (byte)(addr + ((byte)brand * 16));
		}

		/// <summary>
		/// Builds the result from the hours, minutes and seconds parts of the absolute span, so the
		/// order of the arguments does not matter. Two times 1:02:03 apart give 3723.
		/// </summary>
		public int DifferenceInSeconds(DateTime time1, DateTime time2)
		{
			Log.Message("BLE Utilities time1 : " + time1 + " time2 : " + time2);

			var hours = time1.Subtract(time2).Duration().Hours;
			var minutes = time1.Subtract(time2).Duration().Minutes;
			var seconds = time1.Subtract(time2).Duration().Seconds;

			var result = hours * 60 * 60 + minutes * 60 + seconds;
			Log.Message(string.Format("{0} Differnce in seconds : {1}", LogTag, result));
			return result;
		}

		public bool IsHigherFirwareVersion(string firmwareVersion, int supportedLowerMinorVersion)
		{
			var startPosFirmware = firmwareVersion.IndexOf(".", StringComparison.Ordinal);
			// Major is the text before the first dot, so for "6.2" this reads "6"; minor runs up to
			// any next dot. A string without a dot makes the length -1 and throws.
			var majorVersion = Convert.ToInt32(firmwareVersion.Substring(0, startPosFirmware));
			var minorVersion = Convert.ToInt32(firmwareVersion.Substring(startPosFirmware + 1).Split('.')[0]);

            // Major 6 passes only when the minor is at least the supplied value, any major 7
            // passes, and every other major returns false. For example, "6.3" with 4 gives false
            // and "7.0" gives true. A non-numeric part makes Convert.ToInt32 throw.
            if ((majorVersion == 6 && minorVersion >= supportedLowerMinorVersion) || (majorVersion == 7 && minorVersion >= 0))
			{
				return true;
			}

			return false;
		}
	}
}
