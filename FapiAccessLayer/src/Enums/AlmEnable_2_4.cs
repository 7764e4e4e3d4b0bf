namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// On/off switch with the same codes as AlmEnable_2_3: off 0, on 1.
    /// </summary>
    public enum AlmEnable_2_4
    {
        off = 0,
        on = 1,
    }
}
