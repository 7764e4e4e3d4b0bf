/*
 * Tracks and sets the sound balance of each hearing aid in a HearingSystem. It reads the integer
 * from the active program information characteristic and writes a five-byte command to the
 * advanced control command characteristic. The command has the same layout as the program write
 * but a different first byte. StartUpdatesAsync seeds a per-side baseline and subscribes; the
 * handlers then raise SoundBalanceChanged only when a notification carries a different value.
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
    public class SystemSoundBalanceManager : ISystemSoundBalanceManager
    {
        #region Fields

        /// <summary>
        /// Per-side baselines for change detection; both stay 0 until StartUpdatesAsync reads the
        /// devices.
        /// </summary>
        private int _leftSoundBalance;
        private int _rightSoundBalance;

        #endregion


        #region Private Properties

        private HearingSystem HearingSystem { get; }

        #endregion

        #region Events

        public event EventHandler<SoundBalanceArgs> SoundBalanceChanged;

        #endregion

        #region Constructor

        public SystemSoundBalanceManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads the characteristic again on every call before returning the value.
        /// </summary>
        public async Task<int> ReadSoundBalanceAsync(HearingAid hearingAid)
        {
            await hearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);

            return hearingAid.ActiveProgramInformation.UserControl.SoundBalance;
        }

        /// <summary>
        /// Writes sequentially; an exception on one aid leaves the later aids unwritten.
        /// </summary>
        public async Task WriteSoundBalanceAsync(bool beepDeactivated, byte soundBalance)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteSoundBalanceAsync(hearingAid, beepDeactivated, soundBalance);                
            }
        }

        /// <summary>
        /// Unlike the program write, this one has no receiver unmute step before sending.
        /// </summary>
        public async Task WriteSoundBalanceAsync(HearingAid hearingAid, bool beepDeactivated, byte soundBalance)
        {
            // Beep flag in the top bit: 0x80 when true, 0x00 when false.
            var muteByte = (byte)(((beepDeactivated ? 1 : 0) << 7));
            // The last byte is 15 minus the balance, masked to four bits: balance 7 gives 8 and
            // balance 15 gives 0. Balance 16 gives -1 & 0x0F = 15, the same as balance 0.
            var command = new byte[] { 0x02, 0x03, muteByte, 00, (byte)((16 - soundBalance - 1) & 0x0F) };

            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, command);
        }

        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                // Reads only if no value is cached, then sets the baseline before subscribing, so
                // an unchanged first notification is ignored.
                if (HearingSystem.Left.ActiveProgramInformation == null)
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                _leftSoundBalance = HearingSystem.Left.ActiveProgramInformation.UserControl.SoundBalance;

                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                _rightSoundBalance = HearingSystem.Right.ActiveProgramInformation.UserControl.SoundBalance;

                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Removes every subscriber before unsubscribing, so handlers must attach again after
            // restarting.
            SoundBalanceChanged = null;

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
        /// Integer comparison against the baseline; the event fires only on a difference, then the
        /// baseline is updated. Exceptions are logged, not rethrown. A throwing subscriber skips
        /// the update, so the same change fires again next time.
        /// </summary>
        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var soundBalance = args.HearingAid.ActiveProgramInformation.UserControl.SoundBalance;
                if (_leftSoundBalance != soundBalance)
                {
                    Log.Message($"Sound balance changed from {_leftSoundBalance} to {soundBalance} changed for left Hearing Aid.");
                    SoundBalanceChanged?.Invoke(this, new SoundBalanceArgs(Side.Left, soundBalance));
                }
                _leftSoundBalance = soundBalance;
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
                var soundBalance = args.HearingAid.ActiveProgramInformation.UserControl.SoundBalance;
                if (_rightSoundBalance != soundBalance)
                {
                    Log.Message($"Sound balance changed from {_rightSoundBalance} to {soundBalance} changed for right Hearing Aid.");
                    SoundBalanceChanged?.Invoke(this, new SoundBalanceArgs(Side.Right, soundBalance));
                }
                _rightSoundBalance = soundBalance;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
        #endregion

        #region Helper classes

        /// <summary>
        /// Position holds the raw sound balance integer read from the aid, not the reversed byte
        /// that is written.
        /// </summary>
        public class SoundBalanceArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public int Position { get; internal set; }

            public SoundBalanceArgs(Side side, int position)
            {
                Side = side;
                Position = position;
            }
        }
        #endregion
    }
}
