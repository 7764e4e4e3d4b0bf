namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Compression configuration codes: Default, Dereverberation and MusicPlus as 0 to 2.
    /// </summary>
    public enum AlmCompressionConfiguration_2_3
    {
        Default = 0,
        Dereverberation = 1,
        MusicPlus = 2,
    }
}
