using Component.RemoteControl.Models;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// Torronix pnl table for D10 devices. It has no entries for Off, TwinPhone or the induction
    /// loop programs, so those names translate to -1.
    /// </summary>
    public class D10TorronixProgramNameToPnlTranslator : IProgramNameToPnlTranslator
    {
        private readonly Dictionary<ProgramName, int> _d10TorronixProgramNameToPnlMap;
        private const int InvalidPnl = -1;
        /// <summary>
        /// Privacy is the only pnl given a named constant here. Its value of 9 matches the Brivivia
        /// D10 table.
        /// </summary>
        private const int PrivacyProgramPnl = 9;

        /// <summary>
        /// Maps ProgramName to pnl, for every <c>ClinfitProgramType</c> that is present in Torronix protocol.
        /// </summary>
        public D10TorronixProgramNameToPnlTranslator()
        {
            // Every pnl in this table is distinct, so the mappers' first-wins rule never drops a
            // program because of this table.
            _d10TorronixProgramNameToPnlMap = new Dictionary<ProgramName, int> 
            {
                { ProgramName.AudioInput, 15 },
                { ProgramName.BluetoothPhone, 5 },
                { ProgramName.CrossPhone, 29 },
                { ProgramName.Dereverberation, 30 },
                { ProgramName.EasyTekFm, 18 },
                { ProgramName.EarProtection, 11 },
                { ProgramName.HomeListening, 28 },
                { ProgramName.LiveListening, 25 },
                { ProgramName.Music, 6 },
                { ProgramName.MusicPlusHd, 27 },
                { ProgramName.MakingMusic, 26 },
                { ProgramName.NoisyEnvironment, 2 },
                { ProgramName.OutdoorSport, 8 },
                { ProgramName.PhoneAcoustically, 3 },
                { ProgramName.PhoneMt, 19 },
                { ProgramName.PhonemT, 23 },
                { ProgramName.PhoneT, 4 },
                { ProgramName.Privacy, PrivacyProgramPnl },
                { ProgramName.StreamingAudio, 17 },
                { ProgramName.Stroll, 16 },
                { ProgramName.Tinnitus, 10 },
                { ProgramName.Tv, 7 },
                { ProgramName.Universal, 1 }
            };
        }

        /// <summary>
        /// Translates <c>ProgramName</c> to <c>Torronix pnl</c>.
        /// </summary> />
        /// <returns>Torronix pnl, for a given <c>ProgramName</c>, or -1 (<c>InvalidPnl</c>) if there is no translation.</returns>
        public int TranslateNameToPnl(ProgramName programName)
        {
            // Unknown names return -1 instead of throwing, so callers have to treat -1 as "not
            // present".
            if (!_d10TorronixProgramNameToPnlMap.ContainsKey(programName))
            {
                return InvalidPnl;
            }

            return _d10TorronixProgramNameToPnlMap[programName];
        }
    }
}
