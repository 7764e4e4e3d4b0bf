namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EasyFitCoupling for param {1.0}.
    /// </summary>
    public enum EasyFitCoupling_1_0
    {
        /// <summary>
        /// Coupling1 is 0 and Coupling4 is 3, so the value is the coupling number minus one.
        /// </summary>
        Coupling1,
        Coupling2,
        Coupling3,
        Coupling4,
    }
}
