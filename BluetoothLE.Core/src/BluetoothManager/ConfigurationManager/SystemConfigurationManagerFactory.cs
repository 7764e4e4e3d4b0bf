/*
 * Chooses the configuration manager for a hearing system from the GATT major version of its first
 * hearing aid. Create rejects an empty system and a binaural system whose two GATT versions
 * differ, then returns the frame-based D10 manager for majors 5 to 7 and the HI-command-based D11
 * manager for majors 8 and 9.
 */
using System;
using System.Linq;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.HiCommands;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.ConfigurationManager
{
    public class SystemConfigurationManagerFactory
    {
        private readonly ConfigFileParserFactory _configFileParserFactory;
        private readonly IHiCommandQueue _hiCommandQueue;

        /// <summary>
        /// Settable, so Create uses whatever system is assigned at the moment it is called.
        /// </summary>
        public HearingSystem HearingSystem { get; set; }


        protected internal SystemConfigurationManagerFactory(HearingSystem hearingSystem, 
            ConfigFileParserFactory configFileParserFactory, IHiCommandQueue hiCommandQueue)
        {
            HearingSystem = hearingSystem;
            _configFileParserFactory = configFileParserFactory;
            _hiCommandQueue = hiCommandQueue;
        }

        protected internal ISystemConfigurationManager Create()
        {
            if (HearingSystem.IsEmpty())
            {
                throw new NoHearingAidNotAvailableException();
            }

            // Both sides must match, so the first hearing aid's version stands for the whole
            // system.
            if (HearingSystem.IsBinaural() &&
                HearingSystem.Left.DeviceInformation.GattVersion != HearingSystem.Right.DeviceInformation.GattVersion)
            {
                throw new HearingSystemInconsistentGattVersionsException();
            }

            switch (HearingSystem.HearingAids.FirstOrDefault().DeviceInformation.GattVersion.Major)
            {
                case 5:
                case 6:
                case 7:
                    return new D10SystemConfigurationManager(HearingSystem, _configFileParserFactory);

                case 8:
                case 9:
                    return new D11SystemConfigurationManager(HearingSystem, _hiCommandQueue);

                // Majors below 5 or above 9 have no manager.
                default:
                    throw new
                        NotSupportedException(
                            $"No ConfigFileManager found for GATT Version: {HearingSystem.HearingAids.FirstOrDefault().DeviceInformation.GattVersion}");
            }
        }
    }
}
