namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A two-way choice where CROS is value 0 and BiCROS is 1.
    /// </summary>
    public enum WlsCrosType_4_0
    {
        CROS,
        BiCROS
    }

}
