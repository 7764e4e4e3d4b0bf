/*
 * Sends Nele on and off commands, reports whether the config file marks Nele as available, and
 * reports whether Nele or MFi streaming is active. The two status queries share one pattern.
 * Outside `AppClipMode`, or when the latest active program info is null or empty, they return
 * false. Otherwise they take the left and right entries and examine only the side(s) given by
 * `PairedHiSide`. Left or Right checks that one side. Binaural is true if either side qualifies.
 * Any other side value is logged and gives false.
 */
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using BluetoothLE.Core.BusinessLayer.DeviceAccess;

using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;

using System;
using System.Collections.Generic;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    /// <summary>
    /// NeleManager
    /// </summary>

    [System.ObsoleteAttribute("Do not use anymore", false)]
    public class NeleManager : INeleManager
    {
	    /// <summary>
	    /// Prefix for log messages from the unexpected-side branches.
	    /// </summary>
	    private const string LogTag = "NeleManager";
		private readonly IActiveProgramInfoManager _activeProgramInfoManager;
		private readonly IConfigFileManager _configFileManager;
		private readonly IFoundationConfigurationManager _configurationManager;
		private readonly IBleDeviceAccess _bleDeviceAccess;

        public NeleManager(IActiveProgramInfoManager activeProgramInfoManager, IBleDeviceAccess deviceAccess, IFoundationConfigurationManager configurationManager, IConfigFileManager configFileManager)
        {
            _activeProgramInfoManager = activeProgramInfoManager;
            _bleDeviceAccess = deviceAccess;
			_configurationManager = configurationManager;
            _configFileManager = configFileManager;
		}

        public void ActivateNele()
        {
            // The Nele command takes 1 to switch on and 0 to switch off, as `DeactivateNele` below
            // sends.
            _bleDeviceAccess.SendNeleCommand(1);
        }

        public void DeactivateNele()
        {
            _bleDeviceAccess.SendNeleCommand(0);
        }

        public bool IsNeleAvailable()
        {
            // A null config file is treated as Nele not available.
            var configFile = _configFileManager.GetConfigFile();

            if (configFile != null)
            {
                return configFile.NeleAvailable;
            }

            return false;
        }

        public bool IsNeleActivated()
        {
            bool isNeleActive = false;

            // Outside `AppClipMode`, the answer is false without reading any program info.
            if (EnumAppMode.AppClipMode != _configurationManager.AppMode)
            {
                return isNeleActive;
            }

            Dictionary<EnumEarSide, ActiveProgramInfo> activeProgramInfo = _activeProgramInfoManager.GetLatestActiveProgramInfo();
            ActiveProgramInfo activeProgramInfoLeft = null;
            ActiveProgramInfo activeProgramInfoRight = null;


            // `TryGetValue` leaves a side null when its key is absent, so a map holding only the
            // right side makes Left checks false.
            if (activeProgramInfo != null && activeProgramInfo.Count != 0)
            {
                activeProgramInfo.TryGetValue(EnumEarSide.LeftSide, out activeProgramInfoLeft);
                activeProgramInfo.TryGetValue(EnumEarSide.RightSide, out activeProgramInfoRight);
            }
            else
            {
                return false;
            }


            // The paired side selects which entries count. For example, with Binaural, left Nele
            // false and right Nele true, the result is true.
            switch (_configurationManager.PairedHiSide)
            {
                case EnumEarSide.LeftSide:
                    if (activeProgramInfoLeft != null)
                    {
                        if (activeProgramInfoLeft.UserControl.Nele)
                        {
                            isNeleActive = true;
                        }
                    }
                    break;
                case EnumEarSide.RightSide:
                    if (activeProgramInfoRight != null)
                    {
                        if (activeProgramInfoRight.UserControl.Nele)
                        {
                            isNeleActive = true;
                        }
                    }
                    break;
                // Both sides are checked, and either one alone is enough to set the result.
                case EnumEarSide.Binaural:
                    if (activeProgramInfoRight != null)
                    {
                        if (activeProgramInfoRight.UserControl.Nele)
                        {
                            isNeleActive = true;
                        }
                    }
                    if (activeProgramInfoLeft != null)
                    {
                        if (activeProgramInfoLeft.UserControl.Nele)
                        {
                            isNeleActive = true;
                        }
                    }
                    break;
                default:
                    // An unexpected side value is only logged, so the result stays false.
                    Log.Message(LogTag + " Default case in paired hi side", LogChannels.Device);
                    break;
            }

            return isNeleActive;
        }

		/// <summary>
		/// Determines whether this instance is mfi streaming.
		/// </summary>
		/// <returns>
		/// The mfi streaming.
		/// </returns>
		public bool IsMfiStreaming()
		{
			bool isMfiStreaming = false;

            // The same `AppClipMode` gate as in `IsNeleActivated`.
            if (EnumAppMode.AppClipMode != _configurationManager.AppMode)
            {
                return isMfiStreaming;
            }

			Dictionary<EnumEarSide, ActiveProgramInfo> activeProgramInfo = _activeProgramInfoManager.GetLatestActiveProgramInfo();
            ActiveProgramInfo activeProgramInfoLeft = null;
            ActiveProgramInfo activeProgramInfoRight = null;


            // The same empty-map rule as in `IsNeleActivated`: no entries means false.
            if (activeProgramInfo != null && activeProgramInfo.Count != 0)
            {
                activeProgramInfo.TryGetValue(EnumEarSide.LeftSide, out activeProgramInfoLeft);
                activeProgramInfo.TryGetValue(EnumEarSide.RightSide, out activeProgramInfoRight);
            }
            else
            {
                return false;
            }

            // The side selection matches `IsNeleActivated`, but the test is whether the side's
            // audio streaming source equals `Mfi`.
            switch (_configurationManager.PairedHiSide)
			{
				case EnumEarSide.LeftSide:
					if (activeProgramInfoLeft != null)
					{
						var currentAudioSource = activeProgramInfoLeft.AudioStreamingSource.AudioStreamingSourceValue;
						if (currentAudioSource == EnumAudioStreamingSource.Mfi)
						{
							isMfiStreaming = true;
						}
					}
					break;
				case EnumEarSide.RightSide:
					if (activeProgramInfoRight != null)
					{
						var currentAudioSource = activeProgramInfoRight.AudioStreamingSource.AudioStreamingSourceValue;
						if (currentAudioSource == EnumAudioStreamingSource.Mfi)
						{
							isMfiStreaming = true;
						}
					}
					break;
				// True if either side reports an `Mfi` source.
				case EnumEarSide.Binaural:
					if (activeProgramInfoRight != null)
					{
						var currentAudioSourceR = activeProgramInfoRight.AudioStreamingSource.AudioStreamingSourceValue;
						if (currentAudioSourceR == EnumAudioStreamingSource.Mfi)
						{
							isMfiStreaming = true;
						}
					}
					if (activeProgramInfoLeft != null)
					{
						var currentAudioSourceL = activeProgramInfoLeft.AudioStreamingSource.AudioStreamingSourceValue;
						if (currentAudioSourceL == EnumAudioStreamingSource.Mfi)
						{
							isMfiStreaming = true;
						}
					}
					break;
				default:
					Log.Message(LogTag + " Default case in paired hi side", LogChannels.Device);
					break;
			}

			return isMfiStreaming;
		}
    }
}
