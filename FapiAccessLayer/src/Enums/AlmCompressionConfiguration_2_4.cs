namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Compression configuration codes 0 to 2, identical to version 2_3.
    /// </summary>
    public enum AlmCompressionConfiguration_2_4
    {
        Default = 0,
        Dereverberation = 1,
        MusicPlus = 2,
    }
}
