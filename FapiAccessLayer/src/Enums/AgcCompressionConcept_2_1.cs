namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Compression concepts without an off entry, so symmetricnarrow becomes code 0.
    /// </summary>
    public enum AgcCompressionConcept_2_1
    {
        symmetricnarrow = 0,
        symmetric = 1,
        asymmetricnarrow = 2,
        asymmetric = 3,
    }
}
