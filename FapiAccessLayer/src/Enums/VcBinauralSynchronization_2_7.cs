namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A two-state switch where off is value 0 and on is 1.
    /// </summary>
    public enum VcBinauralSynchronization_2_7
    {
        off,
        on
    }

}
