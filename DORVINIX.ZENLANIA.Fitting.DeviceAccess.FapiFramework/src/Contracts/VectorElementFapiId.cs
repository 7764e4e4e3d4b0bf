/*
 * Extends FapiId with the position of one element inside a vector entity.
 */
namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Identity of one element of a vector entity.
    /// </summary>
    public class VectorElementFapiId : FapiId
    {
        public VectorElementFapiId(uint service, uint identifier, uint index, FapiRequestMode mode)
            : base(service, identifier, mode)
        {
            Index = index;
        }

        public uint Index { get; }

        public override string ToString()
        {
            // Appends the index in brackets to the base text, so index 2 of identifier 3 in
            // service 5 ends in 5.3[2].
            return $"{base.ToString()}[{Index}]";
        }
    }
}
