/*
 * Replaces $key$ markers in text with values from the brand term reader. Inject loads the text
 * into the _text builder, and InsertBrandTermsValue walks through it. On each pass GetBrandTermKey
 * finds the next pair of '$' delimiters and moves _searchFromIndex, ReplaceBrandTermKey swaps
 * every occurrence of that marker, and the search resumes after the inserted value. The working
 * text and search position live in fields that each Inject call resets.
 */
using System;
using System.Text;
using DRALADEX.Core.Services.DBManager;
using Foundation.Core.BusinessLayer.Logger;

namespace DRALADEX.Core.Services.Localization
{
    public class BrandTermInjector : IBrandTermInjector
    {
        const char BttRuntimeDelimiter = '$';
        readonly IBrandTermReader _brandTermReader;
        readonly IConfigurationManager _configurationManager;
        int _searchFromIndex;
        StringBuilder _text;

        public BrandTermInjector(IConfigurationManager configurationManager, IBrandTermReader brandTermReader)
        {
            _configurationManager = configurationManager;
            _brandTermReader = brandTermReader;
        }

        public string Inject(string text)
        {
            _text = new StringBuilder(text);
            return InsertBrandTermsValue(_text);
        }

        public bool IsBrandTermExists(string text)
        {
            // Reports only whether a '$' is present, not whether it forms a complete marker.
            int startIndex = text.IndexOf(BttRuntimeDelimiter, 0);
            return startIndex != -1;
        }

        public void RefreshBrandTerms()
        {
            // Reloads the reader's term table for the configured brand.
            _brandTermReader.Read(_configurationManager.BrandDisplayId);
        }

        private int GetNextBrandTermIndex(int startIndex)
        {
            try
            {
                // The whole builder is converted to a string on each search; a start index past
                // the end makes IndexOf throw, which is logged and treated as no further marker.
                return _text.ToString().IndexOf(BttRuntimeDelimiter, startIndex);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return -1;
            }
        }

        private string InsertBrandTermsValue(StringBuilder text)
        {
            _searchFromIndex = 0;
            while (GetNextBrandTermIndex(_searchFromIndex) != -1)
            {
                int keyIndex = GetNextBrandTermIndex(_searchFromIndex);
                string brandTermKey = GetBrandTermKey();
                // A '$' with no closing '$' ends the loop and leaves the rest of the text
                // unchanged.
                if (null == brandTermKey)
                {
                    break;
                }

                string brandTermValue = GetBrandTermValue(brandTermKey);
                // StringBuilder.Replace changes every occurrence of $key$, not only the one just
                // found.
                text = ReplaceBrandTermKey(brandTermKey, brandTermValue);
                // The next search starts at the marker's old position plus the value's length,
                // e.g. "a $x$ b" with x mapped to "Y" resumes at index 3, just after "Y".
                _searchFromIndex = keyIndex + (brandTermValue ?? string.Empty).Length;
            }

            return text.ToString();
        }

        /// <summary>
        /// The search index is set after the closing '$', unless that '$' is the last character;
        /// for example, in "a $x$ b" the key is x and the search index is set to 5.
        /// </summary>
        private string GetBrandTermKey()
        {
            int keyIndex = GetNextBrandTermIndex(_searchFromIndex);
            int deltaIndex = GetNextBrandTermIndex(keyIndex + 1);

            if (deltaIndex == -1)
            {
                return null;
            }

            if (deltaIndex + 1 < _text.Length)
            {
                _searchFromIndex = deltaIndex + 1;
            }

            // In "a $x$ b", keyIndex 2 and deltaIndex 4 give length 1, and the substring is "x".
            int length = deltaIndex - keyIndex - 1;
            return _text.ToString().Substring(keyIndex + 1, length);
        }

        private string GetBrandTermValue(string key)
        {
            return _brandTermReader.GetBrandTerm(key);
        }

        private StringBuilder ReplaceBrandTermKey(string key, string value)
        {
            key = BttRuntimeDelimiter + key + BttRuntimeDelimiter;
            // A null value removes the marker, since StringBuilder.Replace treats a null
            // replacement as empty.
            return _text.Replace(key, value);
        }
    }
}
