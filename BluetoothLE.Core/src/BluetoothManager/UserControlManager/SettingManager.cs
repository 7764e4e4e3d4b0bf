/*
 * Reads one hearing aid's active program information over GATT and turns its fields into program,
 * IntelliZoom, sound balance, mute, streaming source, cross level and volume values. Each async
 * getter first calls ReadActiveProgramInfoIfNecessary. That method reads the characteristic only
 * while HearingAid.ActiveProgramInformation is null, so later calls reuse whatever that property
 * holds until UpdateActiveProgramInfo forces a new read. Volume results and limits depend on the
 * firmware major version in HearingAid.DeviceInformation. The listening-situation check compares
 * against a program label translated with the firmware revision from the device information
 * manager.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInfo;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.UserControl;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.PnlMapping;
using Program = BleWrapper.Core.GattConfig.ActiveProgramInfo.Program;
using Source = BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{ 
    [Obsolete("Use SystemUserControlManager instead")]
    public class SettingManager
    {

		private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;
		private readonly IDeviceInformationManager _deviceInformationManager;

        public HearingAid HearingAid { get; }

        /// <summary>
        /// Instances can only be created from this assembly or a derived class; no argument is
        /// checked for null.
        /// </summary>
        protected internal SettingManager(HearingAid hearingAid, IProgramNameToPnlTranslator programNameToPnlTranslator, 
            IDeviceInformationManager deviceInformationManager)
        {
            HearingAid = hearingAid;
            _programNameToPnlTranslator = programNameToPnlTranslator;
            _deviceInformationManager = deviceInformationManager;
		}

        /// <summary>
        /// Always issues a read, unlike the getters; call it to refresh values the getters would
        /// otherwise take from the last read.
        /// </summary>
        public async Task UpdateActiveProgramInfo()
        {
            await HearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
        }

		public async Task<Program> GetCurrentProgram()
		{
			await ReadActiveProgramInfoIfNecessary();
			// The result can be the default value when the program list has no matching Id; see
			// ToProgram.
			return ToProgram(HearingAid.ActiveProgramInformation.UserControl.CurrentProgram);
        }
        
        public async Task<IntelliZoomPosition> GetCurrentIntelliZoomPosition()
        {
            await ReadActiveProgramInfoIfNecessary();
            return HearingAid.ActiveProgramInformation.UserControl.IntelliZoom;
        }

        public async Task<int> GetCurrentSoundBalanceValue()
        {
            await ReadActiveProgramInfoIfNecessary();
            return HearingAid.ActiveProgramInformation.UserControl.SoundBalance;
        }

		public async Task<bool> IsMicMuted()
		{
			await ReadActiveProgramInfoIfNecessary();
			return HearingAid.ActiveProgramInformation.UserControl.MicrophoneIsMute;
		}

		public async Task<bool> IsReceiverMuted()
		{
			await ReadActiveProgramInfoIfNecessary();
			return HearingAid.ActiveProgramInformation.UserControl.ReceiverIsMute;
        }
        
        public async Task<Source> GetAudioStreamingSource()
        {
            await ReadActiveProgramInfoIfNecessary();
            return HearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource;
        }

        public async Task<int> GetCrosVcValue()
        {
            await ReadActiveProgramInfoIfNecessary();
            return HearingAid.ActiveProgramInformation.AudioLevel.CrossLevel;
        }

		public async Task<int> GetActualVolumeLevel()
		{
		    await ReadActiveProgramInfoIfNecessary();

			// Any major version above 6 takes the newer path, so 7.1, 7.3 and 8.0 all use it.
			if (HearingAid.DeviceInformation.FirmwareVersion.Major > 6)
            {
                // Example: CurrentVcPosition 3 gives 15 - 3 = 12; the receiver mute flag is not
                // consulted on this path.
                return 15 - HearingAid.ActiveProgramInformation.UserControl.CurrentVcPosition;
            }

            // Older firmware reports a muted receiver as level 0; otherwise position 3 gives 16 -
            // 3 = 13.
            if(HearingAid.ActiveProgramInformation.UserControl.ReceiverIsMute)
            {
                return 0;
            }
            else
            {
                return 16 - HearingAid.ActiveProgramInformation.UserControl.CurrentVcPosition;
            }
           
        }

        /// <summary>
        /// Top of the scale that GetActualVolumeLevel uses for the same firmware split, equal to
        /// its result at CurrentVcPosition 0.
        /// </summary>
        public int GetMaximumVolumeLevel()
        {
            if (HearingAid.DeviceInformation.FirmwareVersion.Major > 6)
                return 15;
            else
                return 16;
        }

		/// <summary>
		/// Midpoint under the same version split: 7 on the 0 to 15 scale, 8 on the 0 to 16 scale.
		/// </summary>
		public int GetMiddleVolumeLevel()
		{
            if (HearingAid.DeviceInformation.FirmwareVersion.Major > 6)
                return 7;
            else
                return 8;
        }

		public async Task<bool> IsListeningSituationActive(GenericProgram listeningSituation)
		{
			// GetCurrentProgram performs any needed read, so the IntelliZoom lookup below reuses
			// that same data.
			var currentProgram = await GetCurrentProgram();
			if (currentProgram == null)
			{
				return false;
			}
			// Only the Comfort program can carry a listening situation; its label is translated
			// with the firmware revision from the device information manager, not from
			// HearingAid.DeviceInformation.
			if (currentProgram.ProgramNameLabel != _programNameToPnlTranslator.TranslateNameToPnl(
					ProgramName.Comfort, _deviceInformationManager.FirmwareRevision))
			{
				return false;
			}

			// Example: Music maps to BoostEnv, so it counts as active only while Comfort runs with
			// IntelliZoom at BoostEnv.
			var requestedPosition = ListeningSituationToIntelliZoomPosition(listeningSituation);

		    var currentPosition = await GetCurrentIntelliZoomPosition();
		    return requestedPosition == currentPosition;
		}

	    private static IntelliZoomPosition ListeningSituationToIntelliZoomPosition(GenericProgram listeningSituation)
	    {
	        switch (listeningSituation)
	        {
	            case GenericProgram.Music:
	                return IntelliZoomPosition.BoostEnv;
	            case GenericProgram.TV:
	                return IntelliZoomPosition.Tv;
	            case GenericProgram.Noise:
	                return IntelliZoomPosition.BoostOne;
	            // Any other situation maps to NoIntellizoom, so it counts as active whenever
	            // Comfort runs without IntelliZoom.
	            default:
	                return IntelliZoomPosition.NoIntellizoom;
	        }
	    }

	    private Program ToProgram(ProgramInfo programInfo)
		{
			// Casts the current program value to byte and matches it against Id in the configured
			// program list; FirstOrDefault yields the default value when none matches.
			return HearingAid.ConfigurationInformation.ProgramList.FirstOrDefault(program => (byte)programInfo == program.Id);
		}

		private async Task ReadActiveProgramInfoIfNecessary()
		{
			// Once any data is present it is never reread here, even if it is stale.
			if (HearingAid.ActiveProgramInformation == null)
			{
				await HearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
			}
		}
	}
}
