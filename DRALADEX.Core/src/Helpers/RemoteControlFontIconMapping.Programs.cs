/*
 * Maps remote-control program types to glyph strings of the remote-control icon font, whose family
 * name is held in FontFamilyRegular. This part of the partial class holds the program-changer
 * entries.
 */
namespace DRALADEX.Core.Helpers
{
    static partial class RemoteControlFontIconMapping
    {
        // Program changer
        internal static readonly string ProgramUniversal = "\ue900";
        /// <summary>
        /// The code points don't follow the program numbers, so each must be checked against the
        /// font rather than derived from its neighbours.
        /// </summary>
        internal static readonly string Program2 = "\ue905";
        internal static readonly string Program3 = "\ue907";
        internal static readonly string Program4 = "\ue908";
        internal static readonly string Program5 = "\ue909";
        internal static readonly string Program6 = "\ue90a";
        internal static readonly string ProgramTvBox = "\ue914";
        internal static readonly string ProgramReverberantRoom = "\ue91a";
        internal static readonly string ProgramPhoneMt = "\ue919";
        internal static readonly string ProgramPhone = "\ue917";
        internal static readonly string ProgramMusic = "\ue916";
        internal static readonly string ProgramStroll = "\ue918";
        internal static readonly string ProgramNoisyEnvironment = "\ue903";
        internal static readonly string ProgramPrivacy = "\ue90b";
        internal static readonly string ProgramOutdoorSports = "\ue90d";
        internal static readonly string ProgramTinnitus = "\ue912";
        internal static readonly string ProgramStreaming = "\ue913";
        internal static readonly string ProgramEasyTek = "\ue91c";
        internal static readonly string ProgramInductionLoop = "\ue92e";
        internal static readonly string ProgramTwinPhone = "\ue92f";
        internal static readonly string ProgramAudioInput = "\ue91b";
        internal static readonly string FontFamilyRegular = "Rc-Regular";
    }
}
