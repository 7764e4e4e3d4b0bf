/*
 * Routes a raw BLE characteristic answer to the parser method registered for its characteristic
 * UUID. The constructor stores the service parsers and then builds a table from upper-case UUID
 * strings to parse delegates bound to those instances. Parse upper-cases the incoming UUID, looks
 * up the delegate and invokes it on the answer bytes. Unknown UUIDs or null data yield null rather
 * than an error, and parser failures reach the caller as AnswerParserException after being logged.
 */
using System;
using System.Collections.Generic;
using BluetoothLE.Core.BusinessLayer.AnswerParser.ActiveProgramInfoParser;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BluetoothLE.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using ConfigFile = Foundation.Core.BusinessLayer.DataStructures.ConfigFile;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    [Obsolete("Not used any more")]
    public class BleAnswerParser : IBleAnswerParser
    {
        #region fields

        private const string LogTag = "BleAnswerParser";

        private readonly BatteryServiceParser _batteryServiceParser;
        private readonly ConfigFileParserFactory _configFileParserFactory;
        private readonly DeviceInfoServiceParser _deviceInfoServiceParser;
        private readonly Fb4HParser _fb4HParser;
        private readonly TaltalinBondingServiceParser _taltalinBondingServiceParser;
        private readonly TaltalinHiServiceParser _taltalinHiServiceParser;
        private readonly TerminalIoServiceParser _terminalIoServiceParser;

        /// <summary>
        /// Filled once by CreateAnswerParserTable from the constructor; keys are upper-case because
        /// Parse upper-cases its input before looking it up.
        /// </summary>
        private Dictionary<string, Func<byte[], object>> _answerParserTable;

        #endregion //fields

        #region construction

        public BleAnswerParser(
            DeviceInfoServiceParser devInfoServiceParser,
            TaltalinHiServiceParser taltalinHiServiceParser,
            TerminalIoServiceParser terminalIoServiceParser,
            BatteryServiceParser batteryServiceParser,
            ConfigFileParserFactory configFileParserFactory,
            Fb4HParser fb4HParser,
            TaltalinBondingServiceParser taltalinBondingServiceParser)
        {
            _deviceInfoServiceParser = devInfoServiceParser;
            _taltalinHiServiceParser = taltalinHiServiceParser;
            _terminalIoServiceParser = terminalIoServiceParser;
            _configFileParserFactory = configFileParserFactory;
            _batteryServiceParser = batteryServiceParser;
            _fb4HParser = fb4HParser;
            _taltalinBondingServiceParser = taltalinBondingServiceParser;

            // Must run after every parser field is assigned, because each table entry is a
            // delegate bound to one of those instances.
            CreateAnswerParserTable();
        }

        #endregion //construction

        #region methods

        public object Parse(string uuid, byte[] answerData)
        {
            Log.Message("BleAnswerParser Parse method called with UUID: " + uuid);
            object result = null;
            try
            {
                Func<byte[], object> parserFunc;
                // TryGetValue leaves parserFunc null when the UUID is not registered; upper-casing
                // first lets a lower-case UUID such as "00002a19-0000-1000-8000-00805f9b34fb"
                // still find the battery level entry.
                _answerParserTable.TryGetValue(uuid.ToUpper(), out parserFunc);
                // An unknown UUID or null answer data skips parsing, so the method returns null
                // without logging an error.
                if (parserFunc != null && answerData != null)
                {
                    result = parserFunc(answerData);
                }
            }
            catch (ArgumentNullException ex)
            {
                // Any ArgumentNullException raised inside the try block, including one from a
                // parser delegate, is reported as a missing parser and rethrown wrapped in an
                // AnswerParserException.
                Log.Exception(ex);
                Log.Error("BleAnswerParser Parser method not found for UUID = " + uuid);
                throw new AnswerParserException("Parser method not found for UUID = " + uuid, ex);
            }
            catch (AnswerParserException ex)
            {
                // Parser failures are logged here and rethrown with a bare throw, which keeps the
                // exception and its stack trace unchanged.
                Log.Exception(ex);
                throw;
            }
            return result;
        }

        private void CreateAnswerParserTable()
        {
            // Several characteristics share one delegate; for example, two UUIDs each map to
            // ParseEar, ParseHiId, ParsePartnerHiId and ParseActiveProgramInfo. A repeated key
            // would make the collection initializer throw ArgumentException.
            var answerParserTable = new Dictionary<string, Func<byte[], object>>
            {
                // Hi-Id service
                {"8B8246C8-0F0C-40BB-B422-3770FA72A864", _taltalinHiServiceParser.ParseEar},
                {"D28617FE-0AD5-40C5-A04A-BC89051FF755", _taltalinHiServiceParser.ParseEar},
                {"8B82F55D-0F0C-40BB-B422-3770FA72A864", _taltalinHiServiceParser.ParseHiId},
                {"5F35C43D-E0F4-4DA9-87E6-9719982CD25E", _taltalinHiServiceParser.ParseHiId},
                {"8B820369-0F0C-40BB-B422-3770FA72A864", _taltalinHiServiceParser.ParsePartnerHiId},
                {"353ECC73-4D2C-421B-AC1C-8DCB35CD4477", _taltalinHiServiceParser.ParsePartnerHiId},
                {"8B823656-0F0C-40BB-B422-3770FA72A864", _taltalinHiServiceParser.ParseCrc},
                {"8B820C6D-0F0C-40BB-B422-3770FA72A864", _taltalinHiServiceParser.ParseObleVolume},
                {"8B8225E0-0F0C-40BB-B422-3770FA72A864", _taltalinHiServiceParser.ParseActiveProgramInfo},
                {"C8F7FAC0-21B2-45B8-87F8-BD49A13EFF49", _taltalinHiServiceParser.ParseActiveProgramInfo},

                // Device information service
                {"00002A00-0000-1000-8000-00805F9B34FB", _deviceInfoServiceParser.ParseDeviceName},
                {"00002A29-0000-1000-8000-00805F9B34FB", _deviceInfoServiceParser.ParseManufacturerName},
                {"00002A24-0000-1000-8000-00805F9B34FB", _deviceInfoServiceParser.ParseModelName},
                {"00002A27-0000-1000-8000-00805F9B34FB", _deviceInfoServiceParser.ParseHardwareRevision},
                {"00002A26-0000-1000-8000-00805F9B34FB", _deviceInfoServiceParser.ParseFirmwareRevision},
                {"00002A28-0000-1000-8000-00805F9B34FB", _deviceInfoServiceParser.ParseSoftwareRevision},
                {"00002A25-0000-1000-8000-00805F9B34FB", _deviceInfoServiceParser.ParseSerialNumber},

                // Hi service
                {"C8F76C20-21B2-45B8-87F8-BD49A13EFF49", _taltalinHiServiceParser.ParseConfigFile},
                {"C8F73C59-21B2-45B8-87F8-BD49A13EFF49", _fb4HParser.ParseFb4H},

                // Battery service
                {"00002A19-0000-1000-8000-00805F9B34FB", _batteryServiceParser.ParseBatteryLevel},

                // Bonding service
                {"34DFC7CB-5252-430B-BA6D-DF2FE87914E7", _taltalinBondingServiceParser.ParseBondedDevice}
            };
            // Assigned only after the whole initializer succeeds, so the field is never left
            // holding a partly built table.
            _answerParserTable = answerParserTable;
        }

        #endregion //methods
    }
}
