/*
 * Lists the directional microphone states as byte values 0 through 24, one number per member, so
 * look-alike names such as Left, SlnfLeft and SideLookNarrowFocusStateLeft are separate values and
 * never compare equal.
 */
namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Side look / narrow focus state of the hearing aid's directional microphone.
    /// </summary>
    public enum EnumSlnfState : byte
    {
        /// <summary>
        /// SlnfOff is 0, so an unset field of this type reads as SlnfOff, not as Off (8).
        /// </summary>
        SlnfOff = 0,
        Back = 1,
        Front = 2,
        LEFT_ON = 3,
        Left = 4,
        Locked = 5,
        NORMAL_ON = 6,
        ON = 7,
        Off = 8,
        RIGHT_LEFT_ON = 9,
        RIGHT_ON = 10,
        Right = 11,
        SideLookNarrowFocusStateForward = 12,
        SideLookNarrowFocusStateLeft = 13,
        SideLookNarrowFocusStateNarrow = 14,
        SideLookNarrowFocusStateOff = 15,
        SideLookNarrowFocusStateWide = 16,
        SlnfBack = 17,
        SlnfFront = 18,
        SlnfLeft = 19,
        SlnfLevel1 = 20,
        SlnfLevel2 = 21,
        SlnfLevel3 = 22,
        SlnfLevel4 = 23,
        SlnfRight = 24
    }
}
