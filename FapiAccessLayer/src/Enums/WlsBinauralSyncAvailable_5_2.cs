namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A yes/no flag: No has value 0 and Yes has value 1.
    /// </summary>
    public enum WlsBinauralSyncAvailable_5_2
    {
        No,
        Yes
    }

}
