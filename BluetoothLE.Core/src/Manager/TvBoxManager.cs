/*
 * Starts and stops TV-box streaming by sending the TvBox or None value, reports whether TV-type
 * audio is streaming, and finds the bonded TV device. Streaming counts as active only in
 * `AppClipMode`. The paired side's latest program info must also report a source of Tv, MultiMedia
 * or Theater. For Binaural, either side is enough. Availability and lookup both scan the bonding
 * service's list for the first device whose type equals the TV device type numerically.
 */
using System;
using System.Collections.Generic;
using BluetoothLE.Core.BusinessLayer.BondedDevices;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using BluetoothLE.Core.BusinessLayer.DeviceAccess;

using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
	[System.ObsoleteAttribute("Not used any more", false)]
    public class TvBoxManager : ITvBoxManager
    {
	    private const string LogTag = "TvBoxManager";
		private readonly IActiveProgramInfoManager _activeProgramInfoManager;
		private readonly IBondingService _bondingService;
		private readonly IFoundationConfigurationManager _configurationManager;
		private readonly IBleDeviceAccess _bleDeviceAccess;

        public TvBoxManager(IBondingService bondingService, IActiveProgramInfoManager activeProgramInfoManager, IBleDeviceAccess deviceAccess, IFoundationConfigurationManager configurationManager)
        {
			_bondingService = bondingService;
	        _activeProgramInfoManager = activeProgramInfoManager;
	        _bleDeviceAccess = deviceAccess;
			_configurationManager = configurationManager;
        }

		public void StartStreaming()
	    {
			// Sends the TvBox value to start; `StopStreaming` sends None to stop.
			_bleDeviceAccess.SendTvBoxStreamingCommand((byte)TvBoxCommands.TvBox);
	    }

        public void StopStreaming()
	    {
			_bleDeviceAccess.SendTvBoxStreamingCommand((byte)TvBoxCommands.None);
        }

	    public bool IsStreamingActive()
	    {
		    bool isStreaming = false;

		    // Outside `AppClipMode`, streaming is reported as inactive without reading program
		    // info.
		    if (EnumAppMode.AppClipMode != _configurationManager.AppMode)
		    {
			    return isStreaming;
		    }

			Dictionary<EnumEarSide, ActiveProgramInfo> activeProgramInfo = _activeProgramInfoManager.GetLatestActiveProgramInfo();
			ActiveProgramInfo activeProgramInfoLeft = null;
			ActiveProgramInfo activeProgramInfoRight = null;


			// A null or empty map has no early return here. Both entries stay null, the switch
			// finds nothing, and the result is false. An unexpected side is still logged.
			if (activeProgramInfo != null && activeProgramInfo.Count != 0)
			{
				activeProgramInfo.TryGetValue(EnumEarSide.LeftSide, out activeProgramInfoLeft);
				activeProgramInfo.TryGetValue(EnumEarSide.RightSide, out activeProgramInfoRight);
			}

			// Left or Right checks only that side's source against Tv, MultiMedia and Theater.
			switch (_configurationManager.PairedHiSide)
			{
				case EnumEarSide.LeftSide:
					if (activeProgramInfoLeft != null)
					{
						var currentAudioSource = activeProgramInfoLeft.AudioStreamingSource.AudioStreamingSourceValue;
						if (currentAudioSource == EnumAudioStreamingSource.Tv ||
							currentAudioSource == EnumAudioStreamingSource.MultiMedia ||
							currentAudioSource == EnumAudioStreamingSource.Theater)
						{
							isStreaming = true;
						}
					}
					break;
				case EnumEarSide.RightSide:
					if (activeProgramInfoRight != null)
					{
						var currentAudioSource = activeProgramInfoRight.AudioStreamingSource.AudioStreamingSourceValue;
						if (currentAudioSource == EnumAudioStreamingSource.Tv ||
							currentAudioSource == EnumAudioStreamingSource.MultiMedia ||
							currentAudioSource == EnumAudioStreamingSource.Theater)
						{
							isStreaming = true;
						}
					}
					break;
				// True if either side reports one of the three streaming sources.
				case EnumEarSide.Binaural:
					if (activeProgramInfoRight != null)
					{
						var currentAudioSourceR = activeProgramInfoRight.AudioStreamingSource.AudioStreamingSourceValue;
						if (currentAudioSourceR == EnumAudioStreamingSource.Tv ||
							currentAudioSourceR == EnumAudioStreamingSource.MultiMedia ||
							currentAudioSourceR == EnumAudioStreamingSource.Theater)
						{
							isStreaming = true;
						}
					}
					if (activeProgramInfoLeft != null)
					{
						var currentAudioSourceL = activeProgramInfoLeft.AudioStreamingSource.AudioStreamingSourceValue;
						if (currentAudioSourceL == EnumAudioStreamingSource.Tv ||
							currentAudioSourceL == EnumAudioStreamingSource.MultiMedia ||
							currentAudioSourceL == EnumAudioStreamingSource.Theater)
						{
							isStreaming = true;
						}
					}
					break;
				default:
					Log.Message(LogTag + " Default case in paired hi side", LogChannels.Device);
		            break;
			}

			return isStreaming;
	    }

        /// <summary>
        /// Stops at the first bonded device whose numeric type equals `DEVICE_TYPE_TV`. A null list
        /// gives false.
        /// </summary>
        public bool IsTvBoxAvailable()
        {

            var bondedDevices = _bondingService.GetAllBondedDevices();

            var isTvBoxatavailable = false;

            if (bondedDevices != null)
            {
                foreach (var bondedDevice in bondedDevices)
                {
                    if (Convert.ToInt32(bondedDevice.DeviceType) == Convert.ToInt32(Foundation.Core.BusinessLayer.Configuration.EnumDeviceType.DEVICE_TYPE_TV))
                    {
                        isTvBoxatavailable = true;
                        break;
                    }
                }
            }

            return isTvBoxatavailable;
        }

        /// <summary>
        /// Uses the same test as `IsTvBoxAvailable` and returns the first matching device. For the
        /// same bonded list, it is non-null exactly when that method returns true.
        /// </summary>
        public BondedDevice GetTvBox()
        {
            var bondedDevices = _bondingService.GetAllBondedDevices();

            BondedDevice tvBox = null;

            if (bondedDevices != null)
            {
                foreach (var bondedDevice in bondedDevices)
                {
                    if (Convert.ToInt32(bondedDevice.DeviceType) == Convert.ToInt32(Foundation.Core.BusinessLayer.Configuration.EnumDeviceType.DEVICE_TYPE_TV))
                    {
                        tvBox = bondedDevice;
                        break;
                    }
                }
            }

            return tvBox;
        }
    }
}
