/*
 * Absolute tinnitus volume codes 0x30–0x3F. TinnitusAcousticCommand adds the volume to
 * UctTinVolAbs00, so volume n gives 0x30 + n; for example, volume 12 gives 0x3C.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    ///<summary>
    ///Command of tinnitus with value 0 to 15.
    ///</summary>
    public enum CommandTinnitus
    {
        UctTinVolAbs00 = 0x30,
        UctTinVolAbs01 = 0x31,
        UctTinVolAbs02 = 0x32,
        UctTinVolAbs03 = 0x33,
        UctTinVolAbs04 = 0x34,
        UctTinVolAbs05 = 0x35,
        UctTinVolAbs06 = 0x36,
        UctTinVolAbs07 = 0x37,
        UctTinVolAbs08 = 0x38,
        UctTinVolAbs09 = 0x39,
        UctTinVolAbs10 = 0x3A,
        UctTinVolAbs11 = 0x3B,
        UctTinVolAbs12 = 0x3C,
        UctTinVolAbs13 = 0x3D,
        UctTinVolAbs14 = 0x3E,
        UctTinVolAbs15 = 0x3F
    }
}
