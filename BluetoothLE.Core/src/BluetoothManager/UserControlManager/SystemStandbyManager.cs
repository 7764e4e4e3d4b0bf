/*
 * Tracks and changes the standby state of the left and right hearing aids in a HearingSystem.
 * StartUpdatesAsync handles each side that is present: it reads the active program information if
 * none is held yet, seeds that side's cached standby flag from it, then subscribes a per-side
 * handler to the same characteristic. Each handler compares the notified flag with its cache and
 * logs and raises StandbyChanged only when they differ, then stores the new flag. Standby is
 * requested by writing a five-byte advanced control command to one hearing aid, or to each one in
 * turn.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
	public class SystemStandbyManager :  ISystemStandbyManager
	{
		public class StandByArgs : EventArgs
        {

            public Side Side { get; internal set; }
            public bool IsInStandby { get; internal set; }

            public StandByArgs(Side side, bool isInStandby)
            {
                Side = side;
                IsInStandby = isInStandby;
            }
        }

        public event EventHandler<StandByArgs> StandbyChanged;

        /// <summary>
        /// Last standby flag seen for each side; these start as false until StartUpdatesAsync seeds
        /// them.
        /// </summary>
        private bool _leftStandby;
        private bool _rightStandby;
        private HearingSystem HearingSystem { get; }

        public SystemStandbyManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }
		
		public async Task WriteGoToStandbyAsync(bool beepDeactivated)
        {
            // Aids are written one after another; an exception from one write ends the loop, so
            // later aids are not written.
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteGoToStandbyAsync(hearingAid, beepDeactivated);
            }
        }

        public async Task WriteGoToStandbyAsync(HearingAid hearingAid, bool beepDeactivated)
        {
            const byte commandByte = 0xC;
            const byte beepDeactivationCommandParameter = 0x2;

            // Sets only the top bit of the third byte: true gives 0x80, false gives 0x00.
            byte secondByteForOptionalBeepCommand = (byte)((beepDeactivated ? 1 : 0) << 7);

            // Layout: command byte, parameter, beep flag byte, then two zero bytes.
            var advancedControlCommandByteToWrite = new byte[] { commandByte, beepDeactivationCommandParameter,
                secondByteForOptionalBeepCommand, 0x00, 0x00};

            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, advancedControlCommandByteToWrite);
        }

		public async Task StartUpdatesAsync()
        {
            // A side that is absent is skipped entirely, and left is always handled before right.
            if (HearingSystem.HasLeft())
            {
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                // Seeding before subscribing means the first notification raises an event only if
                // standby actually moved from this read value.
                _leftStandby = HearingSystem.Left.ActiveProgramInformation.UserControl.IsInStandBy;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                _rightStandby = HearingSystem.Right.ActiveProgramInformation.UserControl.IsInStandBy;
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Removes every StandbyChanged subscriber, so listeners must attach again after the
            // next StartUpdatesAsync.
            StandbyChanged = null;
            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            // Exceptions, such as a null ActiveProgramInformation on the notifying aid, are logged
            // and not passed back to the code raising the notification.
            try
            {
                var isInStandBy = args.HearingAid.ActiveProgramInformation.UserControl.IsInStandBy;
                if (_leftStandby != isInStandBy)
                {
                    Log.Message($"Standby changed from {_leftStandby} to {isInStandBy} " +
                                     $"changed for left Hearing Aid.", LogChannels.BusinessLayer);
                    StandbyChanged?.Invoke(this, new StandByArgs(Side.Left, isInStandBy));
                }
                _leftStandby = isInStandBy;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            // Mirrors the left handler but uses the right cache and Side.Right.
            try {
                var isInStandBy = args.HearingAid.ActiveProgramInformation.UserControl.IsInStandBy;
                if (_rightStandby != isInStandBy)
                {
                    Log.Message($"Standby changed from {_rightStandby} to {isInStandBy} " +
                                    $"changed for right Hearing Aid.", LogChannels.BusinessLayer);
                    StandbyChanged?.Invoke(this, new StandByArgs(Side.Right, isInStandBy));
                }
                _rightStandby = isInStandBy;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }
	}
}
