/*
 * Six modes numbered by position, off 0 through CrossPhone 5; the default is off.
 */
namespace FapiAccessLayer.Enums
{
    public enum AuxMode_4_0
    {
        off,
        Tcoil,
        DAI,
        Wla,
        CrosReceiver,
        CrossPhone
    }
}
