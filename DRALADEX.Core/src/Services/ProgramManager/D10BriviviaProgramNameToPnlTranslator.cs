using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// Brivivia pnl table for D10 devices. Compared with Torronix, several numbers differ, for
    /// example PhonemT is 4 here and 23 in Torronix.
    /// </summary>
    public class D10BriviviaProgramNameToPnlTranslator : IProgramNameToPnlTranslator
    {

        private readonly Dictionary<ProgramName, int> _d10BriviviaProgramNameToPnlMap;
        private const int InvalidPnl = -1;

        /// <summary>
        /// Maps ProgramName to pnl, for every <c>ClinfitProgramType</c> that is present in Brivivia protocol.
        /// </summary>
        public D10BriviviaProgramNameToPnlTranslator()
        {
            // It has induction loop entries (21 and 11) but no EarProtection, so ear protection
            // translates to -1 with this table.
            _d10BriviviaProgramNameToPnlMap = new Dictionary<ProgramName, int> 
            {
                { ProgramName.AudioInput, 15 },
                { ProgramName.BluetoothPhone, 5 },
                { ProgramName.CrossPhone, 23 },
                { ProgramName.Dereverberation, 22 },
                { ProgramName.EasyTekFm, 18 },
                { ProgramName.HomeListening, 24 },
                { ProgramName.LiveListening, 25 },
                { ProgramName.InductionLoopT, 21 },
                { ProgramName.InductionLoopmT, 11 },
                { ProgramName.Music, 6 },
                { ProgramName.MusicPlusHd, 27 },
                { ProgramName.MakingMusic, 26 },
                { ProgramName.NoisyEnvironment, 2 },
                { ProgramName.OutdoorSport, 8 },
                { ProgramName.PhoneAcoustically, 3 },
                { ProgramName.PhoneMt, 19 },
                { ProgramName.PhonemT, 4 },
                { ProgramName.PhoneT, 20 },
                { ProgramName.Privacy, 9 },
                { ProgramName.StreamingAudio, 17 },
                { ProgramName.Stroll, 16 },
                { ProgramName.Tinnitus, 10 },
                { ProgramName.Tv, 7 },
                { ProgramName.Universal, 1 }
            };
        }

        /// <summary>
        /// Translates <c>ProgramName</c> to <c>Brivivia pnl</c>.
        /// </summary> />
        /// <returns>Brivivia pnl, for a given <c>ProgramName</c>, or -1 (<c>InvalidPnl</c>) if there is no translation.</returns>
        public int TranslateNameToPnl(ProgramName programName)
        {
            // Unknown names such as EarProtection, Off or TwinPhone return -1.
            if (!_d10BriviviaProgramNameToPnlMap.ContainsKey(programName))
            {
                return InvalidPnl;
            }

            return _d10BriviviaProgramNameToPnlMap[programName];
        }
    }
}
