namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EasyFitCoupling for param {1.4}.
    /// </summary>
    public enum EasyFitCoupling_1_4
    {
        /// <summary>
        /// The value is the coupling number minus one, from 0 to 3.
        /// </summary>
        Coupling1,
        Coupling2,
        Coupling3,
        Coupling4,
    }
}
