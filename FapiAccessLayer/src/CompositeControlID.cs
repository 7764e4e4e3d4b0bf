using FapiAccessLayer.Util;

namespace FapiAccessLayer
{
    /// <summary>
    /// Base class for IDs denoting controls, settings or readouts which may belpong together
    /// </summary>
    public abstract class CompositeControlID : ControlID<ControlId>
    {
        /// <summary>
        /// Updates this id object's base contitioning it wiht a base id (denoting which func generator this id belongs to)
        /// </summary>
        /// <param name="baseID">The base id.</param>
        /// <returns></returns>
        public abstract CompositeControlID UpdateBase(ControlId baseID);

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeControlID"/> class.
        /// </summary>
        /// <param name="baseControlID">The base control identifier.</param>
        protected CompositeControlID(ControlId baseControlID) : base(baseControlID)
        {
        }

        /// <summary>
        /// Gets the base control identifier.
        /// </summary>
        /// <returns></returns>
        public ControlId GetBaseControlID() => _value;

    }
}
