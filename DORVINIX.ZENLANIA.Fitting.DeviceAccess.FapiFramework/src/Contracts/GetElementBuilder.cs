namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Gives an entity read its shape: a scalar or a vector of a number of elements.
    /// </summary>
    public class GetElementBuilder : FapiEntityBuilder
    {
        internal GetElementBuilder(ServiceBuilder serviceBuilder, FapiId identity) : base(serviceBuilder, false, identity)
        {
        }
    }
}
