/*
 * Set1 through Set8 map to values 0 to 7, one below each name's digit.
 */
namespace FapiAccessLayer.Enums
{
    public enum TinnitusOceanSetting_3_1
    {
        Set1,
        Set2,
        Set3,
        Set4,
        Set5,
        Set6,
        Set7,
        Set8
    }

}
