/*
 * Holds home screen state in settable properties: module on/off flags keyed by string, slider
 * progress values, a volume alert flag, the current program and TV box availability. Fixed ranges
 * of 0 to 15 for the volume, tinnitus and sound balance sliders are exposed through getters.
 * Nothing here clamps the progress values to these ranges.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.Managers
{
    public class HomeScreenManager
    {
        /// <summary>
        /// The getters below only return these constants, so changing a range here changes it for
        /// every caller.
        /// </summary>
        private const int VOLUME_MIN = 0;
        private const int VOLUME_MAX = 15;
        private const int TINNITUS_MIN = 0;
        private const int TINNITUS_MAX = 15;
        private const int SOUND_BALANCE_MIN = 0;
        private const int SOUND_BALANCE_MAX = 15;

        /// <summary>
        /// The setter allows the whole dictionary to be replaced, which discards every earlier
        /// flag.
        /// </summary>
        public IDictionary<string, bool> Modules { get; set; } = new Dictionary<string, bool>();

        public int SeekbarVolumeProgress { get; set; }
        public int SeekbarVolumeLeftProgress { get; set; }
        public int SeekbarVolumeRightProgress { get; set; }
        public int SeekbarTinnitusProgress { get; set; }
        public int SeekbarTinnitusLeftProgress { get; set; }
        public int SeekbarTinnitusRightProgress { get; set; }
        public bool IsVolumeAlertRequired { get; set; }
        public RtProgram CurrentProgram { get; set; }

        public bool IsTvBoxAvailable { get; set; }

        /// <summary>
        /// Works as an upsert: an existing key is overwritten and a new key is added, so repeated
        /// keys never throw. With the default Dictionary, a null key throws ArgumentNullException.
        /// </summary>
        public void AddOrUpdateModule(string key, bool value)
        {
            if (Modules.ContainsKey(key))
            {
                Modules[key] = value;
            }
            else
            {
                Modules.Add(key, value);
            }
        }

        public int GetVolumeSliderMaxValue()
        {
            return VOLUME_MAX;
        }

        public int GetVolumeSliderMinValue()
        {
            return VOLUME_MIN;
        }

        public int GetTinnitusSliderMaxValue()
        {
            return TINNITUS_MAX;
        }

        public int GetTinnitusSliderMinValue()
        {
            return TINNITUS_MIN;
        }

        public int GetSoundBalanceSliderMaxValue()
        {
            return SOUND_BALANCE_MAX;
        }

        public int GetSoundBalanceSliderMinValue()
        {
            return SOUND_BALANCE_MIN;
        }
    }
}
