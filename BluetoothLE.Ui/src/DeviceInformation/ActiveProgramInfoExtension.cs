/*
 * Converts the BLE wrapper's active program information into the business-layer ActiveProgramInfo.
 * It builds one business-layer object per group (audio levels, streaming, classifier, operation
 * time, power management, system sounds, tele-audiology, user control) and copies the fields
 * across. Arc is filled only when a hearing aid with acoustic information is passed in. The using
 * aliases keep apart the same-named types that the two namespaces both declare.
 */
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using ArcInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.Arc;
using BleActiveProgramInformation = BleWrapper.Core.GattConfig.ActiveProgramInformation.ActiveProgramInformation;
using BleAudioLevels = BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioLevels;
using BleAudioStreaming = BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming;
using BleClassifier = BleWrapper.Core.GattConfig.ActiveProgramInformation.Classifier;
using BleHearingAid = BleWrapper.Core.Models.HearingAid;
using BleOperationTime = BleWrapper.Core.GattConfig.ActiveProgramInformation.OperationTime;
using BlePowerManagement = BleWrapper.Core.GattConfig.ActiveProgramInformation.PowerManagement;
using BleSystemSounds = BleWrapper.Core.GattConfig.ActiveProgramInformation.SystemSounds;
using BleTeleAudiology = BleWrapper.Core.GattConfig.ActiveProgramInformation.TeleAudiology;
using BleUserControl = BleWrapper.Core.GattConfig.ActiveProgramInformation.UserControl;
using AudioLevelsInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.AudioLevels;
using AudioStreamingInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.AudioStreamingSource;
using ClassifierInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.Classifier;
using OperationTimeInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.OperationTime;
using PowerManagementInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.PowerManagement;
using SystemSoundsInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.SystemSounds;
using TeleAudiologyInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.TeleAudiology;
using UserControlInfo = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo.UserControl;

namespace BluetoothLE.Ui.DeviceInformation
{
    /// <summary>
    /// Stateless mapper, so it can be called from any thread on separate source objects.
    /// </summary>
    public static class ActiveProgramInfoExtension
    {
        /// <summary>
        /// Creates a Bluetooth LE Active Program Info object from the BLE wrapper active program info.
        /// </summary>
        /// <param name="bleWrapperActiveProgramInformation">BLE wrapper active program info.</param>
        /// <param name="hearingAid">Connected hearing aid. This is used for the Arc object. Can be null</param>
        /// <returns>Returns the Bluetooth LE Active Program Info object.</returns>
        public static ActiveProgramInfo ToBluetoothLeActiveProgramInfo(this BleActiveProgramInformation bleWrapperActiveProgramInformation, BleHearingAid hearingAid)
        {
            // Each group is read straight from the source with no null checks, so a null group on
            // the source throws here before anything is returned.
            var bleApi = new ActiveProgramInfo();

            // Each group gets a fresh target object, so the result shares no group instances with
            // the source, and later edits to one do not change the other.
            bleApi.AudioLevel = new AudioLevelsInfo()
            {
                CrossLevel = bleWrapperActiveProgramInformation.AudioLevel.CrossLevel,
                MicrophoneAttenuation = bleWrapperActiveProgramInformation.AudioLevel.MicrophoneAttenuation,
            };

            bleApi.AudioStreamingSource = new AudioStreamingInfo()
            {
                AudioStreamingSourceValue = bleWrapperActiveProgramInformation.AudioStreaming.StreamingSource,
            };

            bleApi.Classifier = new ClassifierInfo()
            {
                Fb4HNewData = bleWrapperActiveProgramInformation.Classifier.Fb4HNewData,
                ClassifierValue = bleWrapperActiveProgramInformation.Classifier.ClassifierValue,
            };

            bleApi.OperationTime = new OperationTimeInfo()
            {
                OperationTimeValue = bleWrapperActiveProgramInformation.OperationTime.OperationTimeValue,
            };

            bleApi.PowerManagement = new PowerManagementInfo()
            {
                BatteryStatus = bleWrapperActiveProgramInformation.PowerManagement.BatteryStatus,
                PowerOnDelay = bleWrapperActiveProgramInformation.PowerManagement.PowerOnDelay,
                LowBatteryInterval = bleWrapperActiveProgramInformation.PowerManagement.LowBatteryBeepInterval,
            };

            bleApi.SystemSounds = new SystemSoundsInfo()
            {
                Loudness = bleWrapperActiveProgramInformation.SystemSounds.Loudness,
                HpChange = bleWrapperActiveProgramInformation.SystemSounds.HpChange,
                IzoomUpDownLimit = bleWrapperActiveProgramInformation.SystemSounds.IntelliZoomUpDownLimit,
                LowBattery = bleWrapperActiveProgramInformation.SystemSounds.LowBattery,
                PowerOnOff = bleWrapperActiveProgramInformation.SystemSounds.PowerOnOff,
                VcScChange = bleWrapperActiveProgramInformation.SystemSounds.VcScChange,
                VcScDefault = bleWrapperActiveProgramInformation.SystemSounds.VcScDefault,
                VcScUpDownLimit = bleWrapperActiveProgramInformation.SystemSounds.VcScUpDownLimit,
            };

            bleApi.TeleAudiology = new TeleAudiologyInfo()
            {
                GainBand1 = bleWrapperActiveProgramInformation.TeleAudiology.GainBand1,
                GainBand2 = bleWrapperActiveProgramInformation.TeleAudiology.GainBand2,
                GainBand3 = bleWrapperActiveProgramInformation.TeleAudiology.GainBand3,
                GainBand4 = bleWrapperActiveProgramInformation.TeleAudiology.GainBand4,
            };

            bleApi.UserControl = new UserControlInfo()
            {
                IntelliZoom = (int)bleWrapperActiveProgramInformation.UserControl.IntelliZoom,
                MicMuted = bleWrapperActiveProgramInformation.UserControl.MicrophoneIsMute,
                Nele = bleWrapperActiveProgramInformation.UserControl.NeleEnabled,
                ReceiverMuted = bleWrapperActiveProgramInformation.UserControl.ReceiverIsMute,
                Slnf = (byte)bleWrapperActiveProgramInformation.UserControl.Slnf,
                TinnitusVc = bleWrapperActiveProgramInformation.UserControl.TinnitusVc,
                AudioShoeDetected = bleWrapperActiveProgramInformation.UserControl.AudioShoeIsDetected,
                CurrentProgram = (int)bleWrapperActiveProgramInformation.UserControl.CurrentProgram,
                CurrentVcPosition = bleWrapperActiveProgramInformation.UserControl.CurrentVcPosition,
                MixMode = bleWrapperActiveProgramInformation.UserControl.MixMode,
                SoundBalance = bleWrapperActiveProgramInformation.UserControl.SoundBalance,
                StandBy = bleWrapperActiveProgramInformation.UserControl.IsInStandBy,
                TCoilDetected = bleWrapperActiveProgramInformation.UserControl.TCoilIsDetected,
            };

            // The null-conditional covers both a null hearing aid and a hearing aid with no
            // acoustic information. In either case the Arc assignment is skipped and Arc keeps
            // whatever ActiveProgramInfo's constructor gives it.
            if (hearingAid?.AcousticInformation != null)
            {
                bleApi.Arc = new ArcInfo()
                {
                    ArcAddress = hearingAid.AcousticInformation.Address,
                };
            }

            // Every call returns a new object and leaves the source untouched.
            return bleApi;
        }
    }
}
