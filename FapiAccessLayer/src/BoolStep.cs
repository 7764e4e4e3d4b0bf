/// <summary>
/// Framework to handle FAPI settings.
/// </summary>
namespace FapiAccessLayer
{
    /// <summary>
    /// Boolean step
    /// </summary>
    public abstract class BoolStep : Step
    {
        /// <summary>
        /// To the bool.
        /// </summary>
        /// <returns></returns>
        public abstract bool ToBool();

        /// <summary>
        /// Initializes a new instance of the <see cref="BoolStep" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        protected BoolStep(int id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// Performs an explicit conversion from <see cref="FapiAccessLayer.BoolStep"/> to <see cref="System.Boolean"/>.
        /// </summary>
        /// <param name="step">The step.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator bool(BoolStep step)
        {
            // A null step throws NullReferenceException here rather than converting to false.
            return step.ToBool();
        }
    }
}
