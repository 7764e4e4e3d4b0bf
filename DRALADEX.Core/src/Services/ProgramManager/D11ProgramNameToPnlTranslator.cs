/*
 * Translates program names to pnl numbers using the D11 table, in which each value from 0 to 21
 * belongs to exactly one name. Names absent from the table, such as AudioInput, BluetoothPhone,
 * StreamingAudio, EasyTekFm and CrossPhone, translate to -1.
 */
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.ProgramManager
{
    public class D11ProgramNameToPnlTranslator : IProgramNameToPnlTranslator
    {

        /// <summary>
        /// Filled once in the constructor and only read afterwards.
        /// </summary>
        private readonly Dictionary<ProgramName, int> _d11BriviviaProgramNameToPnlMap;
        private const int InvalidPnl = -1;

        /// <summary>
        /// Maps ProgramName to pnl, for every <c>ClinfitProgramType</c> that is present in Brivivia protocol.
        /// </summary>
        public D11ProgramNameToPnlTranslator()
        {
            // Unlike both D10 tables, this one includes Off at 0 and TwinPhone at 15.
            _d11BriviviaProgramNameToPnlMap = new Dictionary<ProgramName, int> 
            {
                { ProgramName.Dereverberation, 4 },
                { ProgramName.EarProtection, 21 },
                { ProgramName.HomeListening, 10 },
                { ProgramName.LiveListening, 11 },
                { ProgramName.InductionLoopT, 20 },
                { ProgramName.InductionLoopmT, 19 },
                { ProgramName.Music, 9 },
                { ProgramName.MusicPlusHd, 13 },
                { ProgramName.MakingMusic, 12 },
                { ProgramName.NoisyEnvironment, 2 },
                { ProgramName.OutdoorSport, 5 },
                { ProgramName.Off, 0 },
                { ProgramName.PhoneAcoustically, 3 },
                { ProgramName.PhoneMt, 17 },
                { ProgramName.PhonemT, 16 },
                { ProgramName.PhoneT, 18 },
                { ProgramName.Privacy, 8 },
                { ProgramName.Stroll, 6 },
                { ProgramName.Tinnitus, 14 },
                { ProgramName.TwinPhone, 15 },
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
            // Checks membership first, so an unknown name returns -1 instead of the
            // KeyNotFoundException the indexer would throw.
            if (!_d11BriviviaProgramNameToPnlMap.ContainsKey(programName))
            {
                return InvalidPnl;
            }

            return _d11BriviviaProgramNameToPnlMap[programName];
        }
    }
}
