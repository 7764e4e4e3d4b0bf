/*
 * Pairing address codes 0x00–0x0F, where each member's number equals its value.
 * ConfigureAcousticPairingAdressAcousticCommand sends its address byte unchanged, so addresses
 * 0–15 match these codes.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Command of Configure for pairing for value from 0 to 15
    /// </summary>
    public enum CommandPairing
    {
        CfgArcPair00 = 0x00,
        CfgArcPair01 = 0x01,
        CfgArcPair02 = 0x02,
        CfgArcPair03 = 0x03,
        CfgArcPair04 = 0x04,
        CfgArcPair05 = 0x05,
        CfgArcPair06 = 0x06,
        CfgArcPair07 = 0x07,
        CfgArcPair08 = 0x08,
        CfgArcPair09 = 0x09,
        CfgArcPair10 = 0x0A,
        CfgArcPair11 = 0x0B,
        CfgArcPair12 = 0x0C,
        CfgArcPair13 = 0x0D,
        CfgArcPair14 = 0x0E,
        CfgArcPair15 = 0x0F
    }
}
