/*
 * Two choices, in declaration order: SecondOrder is 0 and ThirdOrder is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum OutputModeSelection_8_0
    {
        SecondOrder,
        ThirdOrder
    }
}
