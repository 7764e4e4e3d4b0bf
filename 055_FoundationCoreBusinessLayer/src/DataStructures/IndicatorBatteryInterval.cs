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
        Every30Seconds
    }
}
