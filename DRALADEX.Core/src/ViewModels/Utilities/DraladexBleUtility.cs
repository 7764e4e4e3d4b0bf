/*
 * Maps a selection index to a low battery interval or a power-on delay value from fixed four-entry
 * tables, returning 0 for any index outside the table.
 */
namespace DRALADEX.Core.ViewModels.Utilities
{
    public class DraladexBleUtility
    {
        // LBI_TIMEOUT 1, 3, 5, 7
        private readonly int[] _lowBatteryIntervalValues = new int[] { 1, 3, 5, 7 };

        // POWER_ON_DELAY 0, 6, 12, 18
        private readonly int[] _powerOnDelayValues = new int[] { 0, 6, 12, 18 };

        /// <summary>
        /// Index 2 returns 12. Index 4 or -1 throws, the exception is caught, and 0 is returned,
        /// the same result as index 0.
        /// </summary>
        public int GetPowerOndelayValue(int powerOnDelayIndex)
        {
            try
            {
                return _powerOnDelayValues[powerOnDelayIndex];
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Index 0 returns 1. An index out of range returns 0, a value that this table never holds.
        /// </summary>
        public int GetLowBatteryIntervalValue(int lowBatteryIntervalIndex)
        {
            try
            {
                return _lowBatteryIntervalValues[lowBatteryIntervalIndex];
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
