/*
 * Byte codes for EasyFit: a reset, enabling programs 2 to 6 or resetting that set, selecting
 * clusters 1 to 6, and sixteen master gain steps.
 */
namespace Acoustic.Core.Internal.Models
{
    internal enum EasyFit : byte
    {
        ResetToDefault = 0x46,
        /// <summary>
        /// Program enabling starts at Program02; no code here enables Program01.
        /// </summary>
        EnableProgram02 = 0x6A,
        EnableProgram03 = 0x6B,
        EnableProgram04 = 0x6C,
        EnableProgram05 = 0x6D,
        EnableProgram06 = 0x6E,
        ResetEnabledPrograms = 0x6F,
        /// <summary>
        /// Cluster n is 0xD0 plus n minus 1; for example, cluster 3 is 0xD2.
        /// </summary>
        SelectCluster01 = 0xD0,
        SelectCluster02 = 0xD1,
        SelectCluster03 = 0xD2,
        SelectCluster04 = 0xD3,
        SelectCluster05 = 0xD4,
        SelectCluster06 = 0xD5,
        /// <summary>
        /// The sixteen master gain codes run consecutively from 0xC0 through 0xCF.
        /// </summary>
        MasterGainStep00 = 0xC0,
        MasterGainStep01 = 0xC1,
        MasterGainStep02 = 0xC2,
        MasterGainStep03 = 0xC3,
        MasterGainStep04 = 0xC4,
        MasterGainStep05 = 0xC5,
        MasterGainStep06 = 0xC6,
        MasterGainStep07 = 0xC7,
        MasterGainStep08 = 0xC8,
        MasterGainStep09 = 0xC9,
        MasterGainStep0A = 0xCA,
        MasterGainStep0B = 0xCB,
        MasterGainStep0C = 0xCC,
        MasterGainStep0D = 0xCD,
        MasterGainStep14 = 0xCE,
        MasterGainStep15 = 0xCF
    }
}
