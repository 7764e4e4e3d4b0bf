/*
 * Loads the brand term table, an INI-style embedded resource, into a dictionary keyed as
 * brandtermtable.{section}.{key} and answers lookups from it. GetBrandTerm loads the table lazily
 * when the dictionary is empty, and Read discards the table and loads it again. Values are
 * trimmed, stripped of one pair of surrounding quotes and HTML-decoded. A key that is not found is
 * returned as itself.
 */
using System;
using System.Collections.Generic;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Branding;
using System.IO;
using System.Net;
using System.Reflection;
using Foundation.Core.LegacyTypes;

namespace DRALADEX.Core.Services.Localization
{
    public class BrandTermReader : IBrandTermReader
    {
        private const string FileName = "brandtermtable";
        private readonly IBrandInformationProvider _brandInformationProvider;
        /// <summary>
        /// An empty dictionary is the signal to load; if the table file yields no entries, the file
        /// is read again on every lookup.
        /// </summary>
        IDictionary<string, string> _brandTermDictionary = new Dictionary<string, string>();

        public BrandTermReader(IBrandInformationProvider brandInformationProvider)
        {
            _brandInformationProvider = brandInformationProvider;
        }

        /// <summary>
        /// Returns BrandTerm value for a given brandterm key
        /// </summary>
        /// <param name="key">Brandterm key</param>
        /// <returns>Brandterm string value</returns>
        public string GetBrandTerm(string key)
        {
            if (_brandTermDictionary.Keys.Count == 0)
                ReadFileAsDictionary(GetBrandTermFilePath());
            // Falling back to the key means BrandTermInjector replaces an unknown marker with its
            // key text, without the '$' delimiters.
            if (!TryGetValue(key, out string value))
                value = key;
            return value;
        }

        public void Read(BrandDisplayId brandDisplayId)
        {
            _brandTermDictionary = null;
            // A fresh dictionary keeps keys from the previous load out of the new table.
            _brandTermDictionary = new Dictionary<string, string>();
            string brandTermFile = GetBrandTermFilePath();
            ReadFileAsDictionary(brandTermFile);
        }

        private string GetBrandTermFilePath()
        {
            return _brandInformationProvider.GetBrandTermFilePath();
        }

        private void ReadFileAsDictionary(string fileName)
        {
            // GetManifestResourceStream returns null for an unknown resource name, and the
            // StreamReader constructor then throws.
            using (StreamReader reader = new StreamReader(ReadFileAsStream(fileName)))
            {
                string lineText;
                string currentSection = "";
                while ((lineText = reader.ReadLine()) != null)
                {
                    lineText = lineText.Trim();

                    if (lineText.Length == 0)
                    {
                        continue;
                    }

                    // A header such as "[Common]" sets the section for the lines that follow; any
                    // text after ']' is ignored.
                    if (lineText.StartsWith("[") && lineText.Contains("]"))
                    {
                        int endIndex = lineText.IndexOf(']');
                        // Lines before any header get an empty section, giving keys like
                        // "brandtermtable..Name".
                        currentSection = lineText.Substring(1, endIndex - 1).Trim();
                    }
                    else if (lineText.Contains("="))
                    {
                        // Only the first '=' splits the line, so values may contain '='; lines
                        // that are neither a header nor contain '=' are skipped.
                        int assignmentIndex = lineText.IndexOf('=');
                        string textKey = lineText.Substring(0, assignmentIndex).Trim();
                        string textValue = lineText.Substring(assignmentIndex + 1).Trim();
                        string brandTermKey = $"{FileName}.{currentSection}.{textKey}";

                        // One pair of surrounding quotes is removed, so a value written as "X"
                        // becomes X.
                        if (textValue.StartsWith("\"") && textValue.EndsWith("\""))
                            textValue = textValue.Substring(1, textValue.Length - 2);

                        // Repeated keys are kept with suffixes: the second becomes key~2 and the
                        // third key~3, since count is incremented before use.
                        if (_brandTermDictionary.ContainsKey(brandTermKey))
                        {
                            int count = 1;
                            string textBrandTermKey;
                            do
                                textBrandTermKey = $"{brandTermKey}~{++count}";
                            while (_brandTermDictionary.ContainsKey(textBrandTermKey));
                            _brandTermDictionary.Add(textBrandTermKey, DecodeDictionaryValue(textValue));
                        }
                        else
                            _brandTermDictionary.Add(brandTermKey, DecodeDictionaryValue(textValue));
                    }
                }
            }
        }

        private string DecodeDictionaryValue(string value)
        {
            return WebUtility.HtmlDecode(value);
        }

        private Stream ReadFileAsStream(string fileName)
        {
            // Resources are looked up in the assembly that contains BrandTermInjector.
            return typeof(BrandTermInjector).GetTypeInfo().Assembly.GetManifestResourceStream(fileName);
        }

        private bool TryGetValue(string key, out string value)
        {
            return _brandTermDictionary.TryGetValue(key, out value);
        }
    }
}
