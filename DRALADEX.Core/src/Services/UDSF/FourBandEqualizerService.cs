/*
 * Holds four equalizer band values in a dictionary and saves each one to shared preferences under
 * its own integer key. The constructor loads the stored values. Any dictionary assigned through
 * the FourBandEqualizer setter, including those built by Load and Reset, is normalised: each value
 * is clamped to between -12 and 9 and rounded to a multiple of 3. AddRelativeFourBand edits the
 * held dictionary directly without normalising, and Save must be called to persist any change.
 * BrandSelectionService calls Reset followed by Save.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using DRALADEX.Core.Services.Utilitiess;
using Foundation.Core.BusinessLayer.Configuration;

namespace DRALADEX.Core.Services.UDSF
{
    public class FourBandEqualizerService : IFourBandEqualizerService
    {
        private ISharedPreference _sharedPreference;
         
        /// <summary>
        /// The setter stores a new normalised dictionary, so later changes to the caller's
        /// dictionary do not reach it. The getter returns this internal dictionary itself, and
        /// edits made through it skip normalisation.
        /// </summary>
        private IDictionary<EnumFourBandEqualizer, int> _fourBandEqualizer;
        public  IDictionary<EnumFourBandEqualizer, int> FourBandEqualizer
        {
            get { return _fourBandEqualizer; }
            set { _fourBandEqualizer = GetNormalisedFourBandValues(value); }
        }


        #region SharedPreferences

        private const string FourBandEqualiserTag = "UDSF_FourBandEqualizer";
        private const string BandOneTag = "UDSF_FourBandEqualizer_Band1";
        private const string BandTwoTag = "UDSF_FourBandEqualizer_Band2";
        private const string BandThreeTag = "UDSF_FourBandEqualizer_Band3";
        private const string BandFourTag = "UDSF_FourBandEqualizer_Band4";

        #endregion

        /// <summary>
        /// 0 is the flat value used by Reset and by the IsDefault check.
        /// </summary>
        private const int _defaultValue = 0;
        
        public bool IsDefault { get { return CheckIfIsDefault(); } }

        /// <summary>
        /// Returns true only when every band equals 0. An empty dictionary also counts as default.
        /// </summary>
        private bool CheckIfIsDefault()
        {
            bool isDefault = true;
            foreach (KeyValuePair<EnumFourBandEqualizer, int> keyValue in _fourBandEqualizer)
            {
                if (keyValue.Value != _defaultValue)
                {
                    isDefault = false;
                }
            }
            return isDefault;
        }


        public FourBandEqualizerService(ISharedPreference sharedPreference)
        {
            _sharedPreference = sharedPreference;
            Load();
        }

        public void Save()
        {
            // Each band is read with the indexer, which throws KeyNotFoundException if a band key
            // is missing. Dictionaries built by Load and Reset always hold all four keys.
            _sharedPreference.SetInteger(BandOneTag, FourBandEqualizer[EnumFourBandEqualizer.Band1]);
            _sharedPreference.SetInteger(BandTwoTag, FourBandEqualizer[EnumFourBandEqualizer.Band2]);
            _sharedPreference.SetInteger(BandThreeTag, FourBandEqualizer[EnumFourBandEqualizer.Band3]);
            _sharedPreference.SetInteger(BandFourTag, FourBandEqualizer[EnumFourBandEqualizer.Band4]);

            LogFourBandEqualizer("Saved Four Band Euqalizer with values");
        }

        private void Load()
        {
            int band1Value = _sharedPreference.GetInteger(BandOneTag);
            int band2Value = _sharedPreference.GetInteger(BandTwoTag);
            int band3Value = _sharedPreference.GetInteger(BandThreeTag);
            int band4Value = _sharedPreference.GetInteger(BandFourTag);

            // Going through the property normalises the stored values, so a stored 10 loads as 9
            // and a stored 4 as 3.
            FourBandEqualizer = new Dictionary<EnumFourBandEqualizer, int>()
            {
                { EnumFourBandEqualizer.Band1, band1Value },
                { EnumFourBandEqualizer.Band2, band2Value },
                { EnumFourBandEqualizer.Band3, band3Value },
                { EnumFourBandEqualizer.Band4, band4Value }
            };

            LogFourBandEqualizer("Loaded Four Band Equalizer with values");
        }

        public void Reset()
        {
            // 0 is already a multiple of 3 within range, so normalisation leaves it unchanged.
            FourBandEqualizer = new Dictionary<EnumFourBandEqualizer, int>()
            {
                { EnumFourBandEqualizer.Band1, _defaultValue },
                { EnumFourBandEqualizer.Band2, _defaultValue },
                { EnumFourBandEqualizer.Band3, _defaultValue },
                { EnumFourBandEqualizer.Band4, _defaultValue }
            };

            LogFourBandEqualizer("Reset Four Band Equalizer to values");
        }

        /// <summary>
        /// Adds each delta to the held value with no clamping or rounding. For example, 9 + 3
        /// leaves 12 until the dictionary is assigned back through the property. relativeFourBand
        /// needs all four keys. If a later key is missing, the bands already added stay changed
        /// when the exception is thrown.
        /// </summary>
        public void AddRelativeFourBand(IDictionary<EnumFourBandEqualizer,int> relativeFourBand)
        {
            _fourBandEqualizer[EnumFourBandEqualizer.Band1] += relativeFourBand[EnumFourBandEqualizer.Band1];
            _fourBandEqualizer[EnumFourBandEqualizer.Band2] += relativeFourBand[EnumFourBandEqualizer.Band2];
            _fourBandEqualizer[EnumFourBandEqualizer.Band3] += relativeFourBand[EnumFourBandEqualizer.Band3];
            _fourBandEqualizer[EnumFourBandEqualizer.Band4] += relativeFourBand[EnumFourBandEqualizer.Band4];
        }

        private void LogFourBandEqualizer(string text)
        {
            // Writes the given text followed by one "BandN: value" line for each of the four
            // bands.
            Log.Message(string.Format(text + "\n{0}\n{1}\n{2}\n{3}",
                        "Band1: " + FourBandEqualizer[EnumFourBandEqualizer.Band1],
                        "Band2: " + FourBandEqualizer[EnumFourBandEqualizer.Band2],
                        "Band3: " + FourBandEqualizer[EnumFourBandEqualizer.Band3],
                        "Band4: " + FourBandEqualizer[EnumFourBandEqualizer.Band4]));
        }

        private IDictionary<EnumFourBandEqualizer, int> GetNormalisedFourBandValues(IDictionary<EnumFourBandEqualizer, int> fourBand)
        {
            IDictionary<EnumFourBandEqualizer, int> normalisedFourBand = new Dictionary<EnumFourBandEqualizer, int>();
            // An empty input gives an empty dictionary, which would then make Save and logging
            // throw on the missing keys. A null input throws at Count.
            if (fourBand.Count > 0)
            {
                foreach (KeyValuePair<EnumFourBandEqualizer, int> keyValue in fourBand)
                {
                    normalisedFourBand.Add(keyValue.Key, ConvertBandValue(keyValue.Value));
                }
            }
            return normalisedFourBand;
        }

         /// <summary>
        /// This Conversion is being done to adjust Shift needed by Teleball or Legacy Devices
        /// </summary>
        /// <param name="bandValue">A valid bandValue.</param>
        /// <returns>3 Step Shift Value</returns>
        private int ConvertBandValue(int bandValue)
        {
            // Values above 9 become 9 and values below -12 become -12. Values in between are
            // rounded to the nearest multiple of 3.
            int convertedBandValue = 0;

            if (bandValue > 9)
            {
                convertedBandValue = 9;
            }
            else if (bandValue < -12)
            {
                convertedBandValue = -12;
            }
            else
            {
                // In C#, % keeps the sign of the dividend, so negative inputs give -1 or -2.
                // Examples: 4 % 3 = 1 gives 3, 5 % 3 = 2 gives 6, -4 % 3 = -1 gives -3, and -11 %
                // 3 = -2 gives -12. These cases cover every remainder from -2 to 2, so the default
                // branch is never taken.
                switch (bandValue % 3)
                {
                    case 0:
                        convertedBandValue = bandValue;
                        break;
                    case 1:
                        convertedBandValue = bandValue - 1;
                        break;
                    case 2:
                        convertedBandValue = bandValue + 1;
                        break;
                    case -1:
                        convertedBandValue = bandValue + 1;
                        break;
                    case -2:
                        convertedBandValue = bandValue - 1;
                        break;
                    default:
                        break;
                }
            }

            return convertedBandValue;
        }
    }
}
