namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Three choices valued 0 to 2: Off, then Slave, then Master.
    /// </summary>
    public enum WlsMasterSlaveConfigOverride_2_7
    {
        Off,
        Slave,
        Master
    }

}
