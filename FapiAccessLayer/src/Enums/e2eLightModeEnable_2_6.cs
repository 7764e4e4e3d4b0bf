namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A two-state switch: off has value 0 and on has value 1.
    /// </summary>
    public enum e2eLightModeEnable_2_6
    {
        off,
        on
    }

}
