namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Marks an interface that describes the parameters of a FAPI service.
    /// </summary>
    public interface FAPIDefinition
    {
    }
}
