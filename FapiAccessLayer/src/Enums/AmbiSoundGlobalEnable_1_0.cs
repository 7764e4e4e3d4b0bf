namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Global on/off switch: off is code 0, on is code 1.
    /// </summary>
    public enum AmbiSoundGlobalEnable_1_0
    {
        off = 0,
        on = 1,
    }
}
