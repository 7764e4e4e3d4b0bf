namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Compression concepts coded 0 to 4, with off at code 0.
    /// </summary>
    public enum AgcCompressionConcept_1_3
    {
        off = 0,
        symmetricnarrow = 1,
        symmetric = 2,
        asymmetricnarrow = 3,
        asymmetric = 4,
    }
}
