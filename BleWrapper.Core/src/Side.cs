/*
 * Device side with explicit values: Unknown -1, Left 0, Right 1.
 */
namespace BleWrapper.Core
{
    public enum Side
    {
        Unknown = -1,
        Left = 0,
        Right = 1
    }
}
