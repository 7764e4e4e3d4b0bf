/*
 * Tracks and sets the SlnfInfo value on each hearing aid of a HearingSystem. The value is read
 * from the active program information characteristic. It is written as a fixed five-byte command,
 * chosen by a switch over the enum, to the advanced control command characteristic.
 * StartUpdatesAsync seeds a per-side baseline and subscribes. The handlers then raise SlnfChanged
 * only when the Slnf field differs, so notifications in which only other fields of the
 * characteristic changed are ignored.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.Models;
using BleWrapper.Core.GattConfig;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.UserControl;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public class SystemSlnfManager : ISystemSlnfManager
    {
        #region Fields

        /// <summary>
        /// Last SlnfInfo seen on the left aid and the left handler's baseline; it holds the enum
        /// default until StartUpdatesAsync runs.
        /// </summary>
        private SlnfInfo _leftSlnf;
        private SlnfInfo _rightSlnf;

        #endregion

        #region Private Properties

        private HearingSystem HearingSystem { get; }

        #endregion

        #region Events

        public event EventHandler<SlnfArgs> SlnfChanged;

        #endregion

        #region Constructor

        public SystemSlnfManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Always reads the characteristic again before returning the Slnf field.
        /// </summary>
        public async Task<SlnfInfo> ReadSlnfInfoAsync(HearingAid hearingAid)
        {
            await hearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);

            return hearingAid.ActiveProgramInformation.UserControl.Slnf;
        }

        /// <summary>
        /// Sends the same setting to every aid in turn. With Unknown nothing is sent to any aid,
        /// and an unlisted value throws on the first aid before anything is written.
        /// </summary>
        public async Task WriteSlnfInfoAsync(SlnfInfo slnf)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteSlnfInfoAsync(hearingAid, slnf);
            }
        }

        public async Task WriteSlnfInfoAsync(HearingAid hearingAid, SlnfInfo slnf)
        {
            // Each timer setting has its own second byte, and the bytes do not rise with timer
            // length. A new member therefore needs its own entry here, not a value computed from
            // its neighbours.
            switch (slnf)
            {
                case SlnfInfo.TimerOff:
                    await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, new byte[] { 0x07, 0x02, 0x00, 0x00, 0x00 });
                    break;
                case SlnfInfo.Timer30Min:
                    await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, new byte[] { 0x07, 0x05, 0x00, 0x00, 0x00 });
                    break;
                case SlnfInfo.Timer60Min:
                    await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, new byte[] { 0x07, 0x07, 0x00, 0x00, 0x00 });
                    break;
                case SlnfInfo.Timer90Min:
                    await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, new byte[] { 0x07, 0x06, 0x00, 0x00, 0x00 });
                    break;
                case SlnfInfo.Timer120Min:
                    await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, new byte[] { 0x07, 0x08, 0x00, 0x00, 0x00 });
                    break;
                // Unknown is accepted and writes nothing, so it is not treated as an error.
                case SlnfInfo.Unknown:
                    break;
                // Any value not listed above, such as an integer cast to SlnfInfo, throws here.
                default:
                    throw new ArgumentOutOfRangeException(nameof(slnf), slnf, null);
            }
        }

        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                // Reads only when nothing is cached, and seeds the baseline before subscribing, so
                // an unchanged first notification raises no event.
                if (HearingSystem.Left.ActiveProgramInformation == null)
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                _leftSlnf = HearingSystem.Left.ActiveProgramInformation.UserControl.Slnf;

                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                _rightSlnf = HearingSystem.Right.ActiveProgramInformation.UserControl.Slnf;

                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Removes every SlnfChanged subscriber before unsubscribing; subscribers must attach
            // again after restarting.
            SlnfChanged = null;

            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Raises SlnfChanged only on a difference from the baseline, then stores the value.
        /// Exceptions are logged and swallowed. If a subscriber throws, the baseline is not updated
        /// and the change is reported again on the next notification.
        /// </summary>
        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var slnf = args.HearingAid.ActiveProgramInformation.UserControl.Slnf;
                if (_leftSlnf != slnf)
                {
                    Log.Message($"Slnf changed from {_leftSlnf} to {slnf} changed for left Hearing Aid.");
                    SlnfChanged?.Invoke(this, new SlnfArgs(Side.Left, slnf));
                }
                _leftSlnf = slnf;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Same steps as the left handler, for the right baseline and Side.Right.
        /// </summary>
        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var slnf = args.HearingAid.ActiveProgramInformation.UserControl.Slnf;
                if (_rightSlnf != slnf)
                {
                    Log.Message($"Slnf changed from {_rightSlnf} to {slnf} changed for right Hearing Aid.");
                    SlnfChanged?.Invoke(this, new SlnfArgs(Side.Right, slnf));
                }
                _rightSlnf = slnf;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
        #endregion

        #region Helper classes

        /// <summary>
        /// Event data for one side's new SlnfInfo; the setters are internal to this assembly.
        /// </summary>
        public class SlnfArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public SlnfInfo Slnf { get; internal set; }

            public SlnfArgs(Side side, SlnfInfo slnf)
            {
                Side = side;
                Slnf = slnf;
            }
        }
        #endregion
    }
}
