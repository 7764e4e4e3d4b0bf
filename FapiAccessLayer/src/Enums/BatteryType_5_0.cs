/*
 * Eight battery kinds numbered 0 to 7 by position: ZincAir is 0, LiIonZPZ22H is 7.
 */
namespace FapiAccessLayer.Enums
{
    public enum BatteryType_5_0
    {
        ZincAir,
        VartaAccu60,
        LiIonZPZ22,
        LiIonPanaCG320A,
        LiIonZPZ55,
        LiIonPanaCG320B,
        LiIonZPZ23,
        LiIonZPZ22H
    }
}
