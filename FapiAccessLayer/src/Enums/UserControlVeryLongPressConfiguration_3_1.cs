namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Four actions valued 0 to 3, with NoAction at 0 and PowerSupplyOff at 3.
    /// </summary>
    public enum UserControlVeryLongPressConfiguration_3_1
    {
        NoAction,
        Standby,
        FlightMode,
        PowerSupplyOff
    }

}
