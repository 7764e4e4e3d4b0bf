namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Interval of the low battery indicator.
    /// </summary>
    public enum IndicatorBatteryInterval
    {
        EverySecond,
        Every5Seconds,
        Every15Seconds,
        Every30Seconds,

        // the same four steps as the FAPI commands name them
        Battery0 = EverySecond,
        Battery10 = Every5Seconds,
        Battery20 = Every15Seconds,
        Battery30 = Every30Seconds,
        Off = EverySecond,
        Min = Every5Seconds,
        Sec10 = Every15Seconds,
        Sec30 = Every30Seconds
    }
}
