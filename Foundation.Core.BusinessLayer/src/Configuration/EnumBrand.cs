/*
 * Brand names with implicit values; Unknown is 0, so AppData.ApplicationBrand and the AppBrand
 * column read Unknown until something sets them.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumBrand
    {
        Unknown,
        None,
        NotDetermined,
        Brivivia,
        Belverio,
        Belbefen,
        Siemens,
        Phonak,
        Starkey,
        eBrandGeneric,
        eBrandEvvidor,
        eBrandPrivateLabel,
        eBrandApex,
        eBrandStaging,
        eBrandBrivivia,
        eBrandDORVENIA
    }
}
