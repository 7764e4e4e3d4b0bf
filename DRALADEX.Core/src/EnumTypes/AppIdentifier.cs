/*
 * Lists the application identifiers. SA1602 is disabled, so the members carry no documentation.
 */
namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602
    public enum AppIdentifier
    {
        RcApps_Arc,
        RcApps_Erc,
        RcApps_Rrc,
        MfApps_Basic,
        TcApps_MyHearing,
        KioskApp,
        KioskOptics,
        RCApps_DRALADEX,
        EmaApps,
        ADTApp
    }
}
