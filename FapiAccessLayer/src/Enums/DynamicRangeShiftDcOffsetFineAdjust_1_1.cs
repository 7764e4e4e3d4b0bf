/*
 * Members take implicit values 0 to 15 in declared order. _0 is 0, P7 is 7, M8 is 8 and M1 is 15.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DynamicRangeShiftDcOffsetFineAdjust for param {1.1}.
    /// </summary>
    public enum DynamicRangeShiftDcOffsetFineAdjust_1_1
    {
        _0,
        P1,
        P2,
        P3,
        P4,
        P5,
        P6,
        P7,
        M8,
        M7,
        M6,
        M5,
        M4,
        M3,
        M2,
        M1,
    }
}
