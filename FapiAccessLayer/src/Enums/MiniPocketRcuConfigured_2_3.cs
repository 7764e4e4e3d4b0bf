/*
 * Yes/no flag in declaration order, where No is 0 and Yes is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum MiniPocketRcuConfigured_2_3
    {
        No,
        Yes
    }
}
