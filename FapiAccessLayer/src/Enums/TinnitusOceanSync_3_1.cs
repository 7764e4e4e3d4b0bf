/*
 * A two-way choice where Monaural is value 0 and Binaural is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum TinnitusOceanSync_3_1
    {
        Monaural,
        Binaural
    }

}
