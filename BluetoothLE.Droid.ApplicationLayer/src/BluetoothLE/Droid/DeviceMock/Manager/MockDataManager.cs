/*
 * Saves a mock device data object to a key=value text file in the personal folder and reads it
 * back through reflection. On load, each key's prefix picks the target object: the top-level data,
 * its active program info object or its configuration file object. The prefix is then stripped and
 * the property with the remaining name is set. On save, top-level properties are written with no
 * prefix, then each nested object's properties are written with their prefix under a bracketed
 * header line. Load ignores those header lines because they contain no '='.
 */
using System;
using System.IO;
using System.Reflection;
using BluetoothLE.Core.DeviceMock.Data;
using BluetoothLE.Core.DeviceMock.Manager;

namespace BluetoothLE.Droid.DeviceMock.Manager
{
    internal class MockDataManager : IMockDataManager
    {
        public IMockData MockData { get; private set; }

        /// <summary>
        /// Key prefixes that route a line to a nested object; they must match between load and save
        /// so that files round-trip.
        /// </summary>
        private string _activeProgramInfoTag = "ActiveProgramInfo_";
        private string _configurationFileTag = "ConfigurationFile_";

        public string ConfigPath { get; set; } = Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.Personal).ToString(), "MockConfig.txt");

        public MockDataManager()
        {
            MockData = new MockData();
        }

        public void LoadMockData()
        {
            try
            {
                // With no file, the defaults created in the constructor stay in place.
                if (!File.Exists(ConfigPath)) { return; }

                string[] item = File.ReadAllLines(ConfigPath);

                for (int i = 0; i < item.Length; i++)
                {
                    string[] line = item[i].Split('=');

                    // Lines with no '=' or with more than one are skipped, so "A=b=c" splits into
                    // three parts and is ignored.
                    if (line.Length == 2)
                    {
                        string key = line[0];
                        string value = line[1];

                        if (key.StartsWith(_activeProgramInfoTag))
                        {
                            SetProperty(key, value, _activeProgramInfoTag, MockData.ActiveProgramInfo);
                        }
                        else if (key.StartsWith(_configurationFileTag))
                        {
                            SetProperty(key, value, _configurationFileTag, MockData.ConfigurationFile);
                        }
                        else
                        {
                            // The empty tag leaves the key unchanged as the property name.
                            SetProperty(key, value, "", MockData);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public bool SaveMockData()
        {
            var streamWrite = new StreamWriter(ConfigPath);
            try
            {
                if (!File.Exists(ConfigPath)) { File.Create(ConfigPath); }

                // Nested objects are filtered out inside WriteValuesWithTag, so only their scalar
                // values appear, under their own sections below.
                WriteValuesWithTag(streamWrite, "", MockData);

                streamWrite.WriteLine("\n[ActiveProgramInfo]");
                WriteValuesWithTag(streamWrite, _activeProgramInfoTag, MockData.ActiveProgramInfo);

                streamWrite.WriteLine("\n[ConfigurationFile]");
                WriteValuesWithTag(streamWrite, _configurationFileTag, MockData.ConfigurationFile);
            }
            catch (Exception)
            {
                // A write failure is reported as false, and the finally block still closes the
                // writer.
                return false;
            }
            finally
            {
                streamWrite.Close();
            }

            return true;
        }

        private void SetProperty(string key, string value, string tag, object data)
        {
            // Strips the prefix, so "ActiveProgramInfo_X" loses 18 characters and leaves "X".
            // Unknown names and property types other than string, bool, byte and uint are silently
            // ignored.
            var datatype = data.GetType().GetProperty(key.Remove(0, tag.Length));
            if (datatype == null) { return; }

            if (datatype.PropertyType == typeof(string)) { datatype.SetValue(data, value); }
            else if (datatype.PropertyType == typeof(Boolean))
            {
                // A failed parse is not rejected: the default (false or 0) is written into the
                // property.
                Boolean.TryParse(value, out Boolean booleanValue);
                datatype.SetValue(data, booleanValue);
            }
            else if (datatype.PropertyType == typeof(byte))
            {
                byte.TryParse(value, out byte byteValue);
                datatype.SetValue(data, byteValue);
            }
            else if (datatype.PropertyType == typeof(uint))
            {
                uint.TryParse(value, out uint uintValue);
                datatype.SetValue(data, uintValue);
            }
        }

        private void WriteValuesWithTag(StreamWriter streamWrite, string tag, object data)
        {
            PropertyInfo[] values = data.GetType().GetProperties();
            for (int i = 0; i < values.Length; i++)
            {
                if ((values[i].PropertyType != typeof(IMockActiveProgramInfoData) &&
                    values[i].PropertyType != typeof(IMockConfigurationFileData)))
                {
                    // Concatenation turns the value into text, and a null value becomes an empty
                    // string after '='.
                    streamWrite.WriteLine(tag + values[i].Name + "=" + values[i].GetValue(data));
                }
            }
        }
    }
}
