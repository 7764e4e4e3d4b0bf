namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// The same five compression concept codes as version 1_3, off included.
    /// </summary>
    public enum AgcCompressionConcept_1_5
    {
        off = 0,
        symmetricnarrow = 1,
        symmetric = 2,
        asymmetricnarrow = 3,
        asymmetric = 4,
    }
}
