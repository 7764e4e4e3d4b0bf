namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// On/off switch: off is code 0, on is code 1.
    /// </summary>
    public enum AlmEnable_2_3
    {
        off = 0,
        on = 1,
    }
}
