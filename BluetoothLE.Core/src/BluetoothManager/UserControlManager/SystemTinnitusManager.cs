/*
 * Reads, writes and watches the tinnitus volume of the hearing aids in a HearingSystem. A write
 * sends a five-byte advanced control command, to one aid or to each in turn; the last byte holds
 * 15 minus the requested position, kept to its low four bits. Reads and change events return the
 * TinnitusVc field of the active program information unchanged. StartUpdatesAsync seeds per-side
 * caches and subscribes handlers. StopUpdatesAsync clears all event subscribers and unsubscribes
 * both handlers.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
	public class SystemTinnitusManager : ISystemTinnitusManager
	{
        public class TinnitusVolumeArgs : EventArgs
        {

            public Side Side { get; internal set; }
            public int Position { get; internal set; }

            public TinnitusVolumeArgs(Side side, int position)
            {
                Side = side;
                Position = position;
            }
        }

        public event EventHandler<TinnitusVolumeArgs> TinnitusVolumeChanged;

        /// <summary>
        /// Last TinnitusVc seen for each side; these start at 0 until StartUpdatesAsync seeds them.
        /// </summary>
        private int _leftTinnitusVolume;
        private int _rightTinnitusVolume;
        private HearingSystem HearingSystem { get; }

        public SystemTinnitusManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }
		
		/// <summary>
		/// Returns TinnitusVc, the same field that change tracking in this class compares.
		/// </summary>
		public async Task<int> ReadTinnitusVolumeAsync(HearingAid hearingAid)
		{
			// Reads unconditionally, so the value is current even when ActiveProgramInformation is
			// already held.
			await hearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
			return hearingAid.ActiveProgramInformation.UserControl.TinnitusVc;
        }

        public async Task WriteTinnitusVolumeAsync(bool beepDeactivated, byte position)
        {
            // Aids are written in sequence; an exception from one write stops the loop before the
            // remaining aids.
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteTinnitusVolumeAsync(hearingAid, beepDeactivated, position);
            }
        }

        public async Task WriteTinnitusVolumeAsync(HearingAid hearingAid, bool beepDeactivated, byte position)
        {
            const byte commandByte = 0x4;
            const byte tinnitusVolumeCommandParameter = 0x5;

            // Only the top bit of the third byte is used: true gives 0x80, false gives 0x00.
            byte secondByteForOptionalBeepCommand = (byte)((beepDeactivated ? 1 : 0) << 7);
            // Example: position 3 gives 15 - 3 = 12 (0x0C) and position 0 gives 15; position 20
            // gives -5, and masking keeps the low four bits, giving 11.
            byte writeTinnitusVolumeValue = (byte) ((15 - position) & 0x0F);

            // Layout: command byte, parameter, beep flag byte, a zero byte, then the converted
            // volume.
            var writeTinnitusVolumeValuesCommand = new byte[] { commandByte, tinnitusVolumeCommandParameter,
                secondByteForOptionalBeepCommand, 0x00, writeTinnitusVolumeValue };

            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, writeTinnitusVolumeValuesCommand);
        }

		public async Task StartUpdatesAsync()
        {
            // An absent side is skipped entirely; left is always handled before right.
            if (HearingSystem.HasLeft())
            {
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                // The cache is seeded from TinnitusVc, so events report that field as the
                // tinnitus position.
                _leftTinnitusVolume = HearingSystem.Left.ActiveProgramInformation.UserControl.TinnitusVc;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                _rightTinnitusVolume = HearingSystem.Right.ActiveProgramInformation.UserControl.TinnitusVc;
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Removes every TinnitusVolumeChanged subscriber, so listeners must attach again after
            // the next StartUpdatesAsync.
            TinnitusVolumeChanged = null;
            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }
        
        /// <summary>
        /// Raises an event only when TinnitusVc differs from the cached left value; errors are
        /// logged, not rethrown.
        /// </summary>
        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var tinnitusVolume = args.HearingAid.ActiveProgramInformation.UserControl.TinnitusVc;
                if (_leftTinnitusVolume != tinnitusVolume)
                {
                    Log.Message($"Tinnitus volume changed from {_leftTinnitusVolume} to {tinnitusVolume} " +
                                     $"changed for left Hearing Aid.", LogChannels.BusinessLayer);
                    TinnitusVolumeChanged?.Invoke(this, new TinnitusVolumeArgs(Side.Left, tinnitusVolume));
                }
                // Stored unconditionally; when nothing changed the value is the same.
                _leftTinnitusVolume = tinnitusVolume;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            // Mirrors the left handler with the right cache and Side.Right; exceptions are logged
            // and not rethrown.
            try
            {
                var tinnitusVolume = args.HearingAid.ActiveProgramInformation.UserControl.TinnitusVc;
                if (_rightTinnitusVolume != tinnitusVolume)
                {
                    Log.Message($"Tinnitus volume changed from {_rightTinnitusVolume} to {tinnitusVolume} " +
                                    $"changed for right Hearing Aid.", LogChannels.BusinessLayer);
                    TinnitusVolumeChanged?.Invoke(this, new TinnitusVolumeArgs(Side.Right, tinnitusVolume));
                }
                _rightTinnitusVolume = tinnitusVolume;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }
	}
}
