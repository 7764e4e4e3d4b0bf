/*
 * Picks the config-file reader for a hearing aid by the major number of its GATT version: majors 5
 * to 7 get a D10ConfigFileManager built with the parser factory, majors 8 and 9 get a
 * D11ConfigFileManager built with the HI command queue, and any other major throws
 * NotSupportedException. The constructor only stores its arguments, so an unsupported version
 * surfaces only when Create runs.
 */
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.HiCommands;
using System;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.ConfigurationManager
{
    [Obsolete("Use SystemConfigurationManagerFactory instead")]
    public class ConfigFileManagerFactory
    {
        private readonly HearingAid _hearingAid;
        private readonly ConfigFileParserFactory _configFileParserFactory;
        private readonly Version _gattVersion;
        private readonly IHiCommandQueue _hiCommandQueue;

        protected internal ConfigFileManagerFactory(HearingAid hearingAid, ConfigFileParserFactory configFileParserFactory, Version gattVersion, IHiCommandQueue hiCommandQueue)
        {
            _hearingAid = hearingAid;
            _configFileParserFactory = configFileParserFactory;
            _gattVersion = gattVersion;
            _hiCommandQueue = hiCommandQueue;
        }

        protected internal IConfigFileManager Create()
        {
            // Only Major is compared, so version 8.3 selects the D11 manager and minor or build
            // numbers never matter; a null version throws NullReferenceException here.
            switch (_gattVersion.Major)
            {
                case 5:
                case 6:
                case 7:
                    return new D10ConfigFileManager(_hearingAid, _configFileParserFactory, _gattVersion);
                case 8:
                case 9:
                    return new D11ConfigFileManager(_hearingAid, _gattVersion, _hiCommandQueue);
            }

            throw new NotSupportedException($"No ConfigFileManager found for GATT Version: {_gattVersion}");
        }
    }
}
