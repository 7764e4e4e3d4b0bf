namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FittingAge for param {4.0}.
    /// </summary>
    public enum FittingAge_4_0
    {
        /// <summary>
        /// Adult is 0 and Child is 1 by declaration order.
        /// </summary>
        Adult,
        Child,
    }
}
