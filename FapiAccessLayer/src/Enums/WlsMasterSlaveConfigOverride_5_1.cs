namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Three choices valued 0 to 2, ordered Off, Slave, Master.
    /// </summary>
    public enum WlsMasterSlaveConfigOverride_5_1
    {
        Off,
        Slave,
        Master
    }

}
