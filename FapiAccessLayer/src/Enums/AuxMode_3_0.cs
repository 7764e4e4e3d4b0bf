/*
 * Six modes numbered 0 to 5 from off; CrossPhone is 5 and off is the default.
 */
namespace FapiAccessLayer.Enums
{
    public enum AuxMode_3_0
    {
        off,
        Tcoil,
        DAI,
        Wla,
        CrosReceiver,
        CrossPhone
    }
}
