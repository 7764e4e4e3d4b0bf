/*
 * Kinds of bonded accessory; InductiveLoop is 0, the default value.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumBondedDeviceType
    {
        InductiveLoop,
        PhoneClip
    }
}
