/*
 * Turns a FapiExchange into a FapiRequest; FapiSerializer implements this slot by slot.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    public interface IFapiSerializer
    {
        FapiRequest Serialize(FapiExchange exchange);
    }
}
