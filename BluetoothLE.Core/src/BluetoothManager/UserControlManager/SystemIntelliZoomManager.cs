/*
 * Reads, writes and tracks the IntelliZoom position of each hearing aid in a hearing system. It
 * raises IntelliZoomChanged when a side reports a different position. Writes go to the advanced
 * control command characteristic as a five-byte command whose last byte carries the low four bits
 * of the position, sent either to one aid or to every aid in turn. Tracking works in the same way
 * as in the other user control managers. StartUpdatesAsync seeds a cached position per side and
 * subscribes a handler per side, each handler raises the event only when its side's position
 * differs, and StopUpdatesAsync clears subscribers and unsubscribes.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.UserControl;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using static BleWrapper.Core.GattConfig.Characteristics;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public class SystemIntelliZoomManager : ISystemIntelliZoomManager
    {
        /// <summary>
        /// Event payload pairing a side with the position it now reports; the setters are internal
        /// to this assembly.
        /// </summary>
        public class IntelliZoomPositionArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public IntelliZoomPosition Position { get; internal set; }

            public IntelliZoomPositionArgs(Side side, IntelliZoomPosition position)
            {
                Side = side;
                Position = position;
            }
        }

        public event EventHandler<IntelliZoomPositionArgs> IntelliZoomChanged;

        private BleWrapper.Core.Models.HearingSystem HearingSystem { get; }
        /// <summary>
        /// Cached last-seen position per side; it starts at the enum's default until
        /// StartUpdatesAsync seeds it.
        /// </summary>
        private IntelliZoomPosition _leftIntelliZoomInfo;
        private IntelliZoomPosition _rightIntelliZoomInfo;

        public SystemIntelliZoomManager(BleWrapper.Core.Models.HearingSystem hearingSystem)
        {
            this.HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Forces a fresh read of the active program information; the cached positions are not
        /// updated and no event is raised.
        /// </summary>
        public async Task<IntelliZoomPosition> ReadIntelliZoomAsync(BleWrapper.Core.Models.HearingAid hearingAid)
        {
            await hearingAid.Read(HiServiceActiveProgramInfoGatt);

            return hearingAid.ActiveProgramInformation.UserControl.IntelliZoom;
        }

        public async Task WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition)
        {
            // Aids are written one after another, so if a write throws, the aids after it are not
            // written.
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteIntelliZoomAsync(hearingAid, intelliZoomPosition);
            }
        }

        public async Task WriteIntelliZoomAsync(BleWrapper.Core.Models.HearingAid hearingAid, IntelliZoomPosition position)
        {
            // Only the low nibble of the position's value is kept, so an underlying value of 18
            // (0x12) gives 18 & 0x0F = 2; values above 15 wrap around.
            int gainPointIndex = (byte)position & 0x0F; 
            // The first four bytes are the same for every position, and only the fifth byte
            // carries the index.
            var cmd = new byte[] { 0x05, 0x05, 0x00, 0x00, (byte)gainPointIndex};

            // The write does not touch the cached positions; a change is reported only when the
            // subscribed handlers see a new value.
            await hearingAid.Write(HiServiceAdvancedControlCommandGatt, cmd);
        }

        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                // Reads only when nothing is cached on the aid; otherwise the existing cached
                // value becomes the baseline.
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(HiServiceActiveProgramInfoGatt);
                }
                _leftIntelliZoomInfo = HearingSystem.Left.ActiveProgramInformation.UserControl.IntelliZoom;
                // Subscribing after seeding keeps the first notification from being compared
                // against the enum's default.
                await HearingSystem.Left.Subscribe(HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            // For mono fittings there's no right hearing aid to connect to
            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(HiServiceActiveProgramInfoGatt);
                }
                _rightIntelliZoomInfo = HearingSystem.Right.ActiveProgramInformation.UserControl.IntelliZoom;
                await HearingSystem.Right.Subscribe(HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Subscribers are dropped before unsubscribing, so no event fires during the awaited
            // calls and callers must attach their handlers again after restarting.
            IntelliZoomChanged = null;
            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            // For mono fittings there's no right hearing aid to connect to
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var newIntelliZoomInfo = args.HearingAid.ActiveProgramInformation.UserControl.IntelliZoom;
                // Enum equality decides the change; a notification carrying the same position as
                // the cached one is logged and raised by nothing.
                if (_leftIntelliZoomInfo != newIntelliZoomInfo)
                {
                    Log.Message($"IntelliZoom changed from {_leftIntelliZoomInfo.ToString()} to {newIntelliZoomInfo.ToString()} changed for left Hearing Aid.");
                    IntelliZoomChanged?.Invoke(this, new IntelliZoomPositionArgs(Side.Left, newIntelliZoomInfo));
                }
                // If a subscriber throws, the catch skips this update, so the next identical
                // notification raises the event again.
                _leftIntelliZoomInfo = newIntelliZoomInfo;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing active program information on the notifying
                // aid, is logged and not rethrown.
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Mirror of the left handler, using Side.Right and the right cached position.
        /// </summary>
        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var newIntelliZoomInfo = args.HearingAid.ActiveProgramInformation.UserControl.IntelliZoom;
                if (_rightIntelliZoomInfo != newIntelliZoomInfo)
                {
                    Log.Message($"IntelliZoom changed from {_rightIntelliZoomInfo.ToString()} to {newIntelliZoomInfo.ToString()} changed for right Hearing Aid.");
                    IntelliZoomChanged?.Invoke(this, new IntelliZoomPositionArgs(Side.Right, newIntelliZoomInfo));
                }
                _rightIntelliZoomInfo = newIntelliZoomInfo;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
