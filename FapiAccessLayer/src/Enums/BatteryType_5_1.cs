/*
 * Eight battery kinds with implicit values 0 to 7; ZincAir 0, LiIonZPZ55 4, LiIonZPZ22H 7.
 */
namespace FapiAccessLayer.Enums
{
    public enum BatteryType_5_1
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
