/*
 * Reports whether a telecoil is detected on each side of a HearingSystem, either by a direct read
 * or through change events. ReadTCoilDetectedAsync always reads the active program information
 * first and returns the fresh flag. StartUpdatesAsync reads a side only if it holds no data yet,
 * seeds that side's cached flag and subscribes a handler. Each handler raises TCoilDetectedChanged
 * with its side only when the notified flag differs from the cache, then updates it.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
	public class SystemTCoilManager : ISystemTCoilManager
	{
        public class TCoilDetectedArgs : EventArgs
        {

            public Side Side { get; internal set; }
            public bool TCoilDetected { get; internal set; }

            public TCoilDetectedArgs(Side side, bool tCoilDetected)
            {
                Side = side;
                TCoilDetected = tCoilDetected;
            }
        }

        public event EventHandler<TCoilDetectedArgs> TCoilDetectedChanged;

        /// <summary>
        /// Per-side cache that the handlers compare against; these start as false until
        /// StartUpdatesAsync seeds them.
        /// </summary>
        private bool _leftTCoilDetected;
        private bool _rightTCoilDetected;
        private HearingSystem HearingSystem { get; }

        public SystemTCoilManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }
		
		public async Task<bool> ReadTCoilDetectedAsync(HearingAid hearingAid)
		{
			// Reads unconditionally, so the flag is current even when ActiveProgramInformation is
			// already held.
			await hearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
			return hearingAid.ActiveProgramInformation.UserControl.TCoilIsDetected;
		}

		public async Task StartUpdatesAsync()
        {
            // Sides are handled independently, left first; an absent side gets neither a read nor
            // a subscription.
            if (HearingSystem.HasLeft())
            {
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                // Seeding before subscribing keeps the first notification from raising an event
                // unless the flag really changed.
                _leftTCoilDetected = HearingSystem.Left.ActiveProgramInformation.UserControl.TCoilIsDetected;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                _rightTCoilDetected = HearingSystem.Right.ActiveProgramInformation.UserControl.TCoilIsDetected;
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Removes every TCoilDetectedChanged subscriber before unsubscribing, so listeners
            // must attach again after a restart.
            TCoilDetectedChanged = null;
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
            // Any exception, including a null ActiveProgramInformation on the notifying aid, is
            // logged and not rethrown.
            try
            {
                bool tCoilDetected = args.HearingAid.ActiveProgramInformation.UserControl.TCoilIsDetected;

                if (_leftTCoilDetected != tCoilDetected)
                {
                    Log.Message($"TCoil detected  changed from {_leftTCoilDetected} to {tCoilDetected} " +
                                $"changed for left Hearing Aid.", LogChannels.BusinessLayer);
                    TCoilDetectedChanged?.Invoke(this, new TCoilDetectedArgs(Side.Left, tCoilDetected));
                }
                // Stored unconditionally; when nothing changed the value is simply the same.
                _leftTCoilDetected = tCoilDetected;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            // Same logic as the left handler, using the right cache and Side.Right.
            try
            {
                var tCoilDetected = args.HearingAid.ActiveProgramInformation.UserControl.TCoilIsDetected;

                if (_rightTCoilDetected != tCoilDetected)
                {
                    Log.Message($"TCoil detected changed from {_rightTCoilDetected} to {tCoilDetected} " +
                                $"changed for right Hearing Aid.", LogChannels.BusinessLayer);
                    TCoilDetectedChanged?.Invoke(this, new TCoilDetectedArgs(Side.Right, tCoilDetected));
                }
                _rightTCoilDetected = tCoilDetected;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }
	}
}
