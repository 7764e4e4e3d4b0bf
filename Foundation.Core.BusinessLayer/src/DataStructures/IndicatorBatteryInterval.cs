namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Interval of the low battery indicator; the values are the wire codes 0 to 3.
    /// </summary>
    public enum IndicatorBatteryInterval
    {
        Off,
        Min,
        Sec10,
        Sec30,

        // the same four steps as the HiCommand-side FAPI command names them
        Battery0 = Off,
        Battery10 = Min,
        Battery20 = Sec10,
        Battery30 = Sec30
    }
}
