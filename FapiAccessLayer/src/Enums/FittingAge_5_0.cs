namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FittingAge for param {5.0}.
    /// </summary>
    public enum FittingAge_5_0
    {
        /// <summary>
        /// Adult is 0 and Child is 1 by declaration order.
        /// </summary>
        Adult,
        Child,
    }
}
