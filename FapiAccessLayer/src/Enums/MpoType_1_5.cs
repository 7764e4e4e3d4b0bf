/*
 * Three choices, in declaration order: Channel is 0, Broadband 1 and Both 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum MpoType_1_5
    {
        Channel,
        Broadband,
        Both
    }
}
