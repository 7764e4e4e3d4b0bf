/*
 * Supplies SafetyLimiter's public parameterless constructor, whose body is empty.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        public SafetyLimiter()
        {
        }
    }
}
