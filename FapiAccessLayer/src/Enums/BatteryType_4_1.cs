/*
 * Four battery kinds numbered 0 to 3; ZincAir is 0 and the default.
 */
namespace FapiAccessLayer.Enums
{
    public enum BatteryType_4_1
    {
        ZincAir,
        VartaAccu60,
        LiIonZPZ22,
        LiIonPanaCG320A
    }
}
