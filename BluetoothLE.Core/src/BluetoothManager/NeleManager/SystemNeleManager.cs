using System;
using System.Linq;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.NeleManager
{
    /// <summary>
    /// Class used to (de)activate the environmental listening ("Nele") on a <see cref="HearingSystem"/> (<see cref="HearingAid"/> or two <see cref="HearingAid"/>).
    /// </summary>
    public class SystemNeleManager : ISystemNeleManager
    {
        private HearingSystem HearingSystem { get; }

        /// <summary>
        /// Event called when Nele information has been changed by remote control.
        /// </summary>
        public event EventHandler<NeleArgs> NeleInfoChanged;

        /// <summary>
        /// Indicates the Nele state for left Hearing Aid.
        /// </summary>
        public bool NeleEnabledLeft { get; private set; }

        /// <summary>
        /// Indicates the Nele state for right Hearing Aid.
        /// </summary>
        public bool NeleEnabledRight { get; private set; }

        /// <summary>
        /// Public constructor.
        /// </summary>
        /// <param name="hearingSystem">The <see cref="HearingSystem"/> to be used.</param>
        public SystemNeleManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Reads the Nele state of the <paramref name="hearingAid"/> <see cref="HearingAid"/>.
        /// </summary>
        /// <param name="hearingAid">The <see cref="HearingAid"/> to read the Nele state from.</param>
        /// <returns><c>True</c> if Nele is enabled, otherwise <c>false</c>.</returns>
        public async Task<bool> ReadNeleStateAsync(HearingAid hearingAid)
        {
            // The read refreshes hearingAid.ActiveProgramInformation, so the flag below is taken
            // from the value just fetched rather than a cached one.
            await hearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
            // Only Left and Right are cached per side; any other Side value throws after the read
            // has already happened.
            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    NeleEnabledLeft = hearingAid.ActiveProgramInformation.UserControl.NeleEnabled;
                    return NeleEnabledLeft;
                case Side.Right:
                    NeleEnabledRight = hearingAid.ActiveProgramInformation.UserControl.NeleEnabled;
                    return NeleEnabledRight;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Emulates a remote control button press caused by accessing the Nele mode.
        /// </summary>
        /// <param name="enableNele">If <c>true</c>, Nele is enabled, otherwise disabled.</param>
        public async Task WriteNeleStateAsync(bool enableNele)
        {
            // Writes go one aid at a time; if the first write throws, the second aid is never
            // written.
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteNeleStateAsync(hearingAid, enableNele);
            }
        }

        /// <summary>
        /// Emulates a remote control button press caused by accessing the Nele mode.
        /// </summary>
        public async Task WriteNeleStateAsync(HearingAid hearingAid, bool enableNele)
        {
            // Command frame: the first two bytes select the command, the two zero bytes are fixed,
            // and the last byte carries the requested state (1 on, 0 off).
            byte[] data = { 0x14, 0x02, 0, 0, (byte)(enableNele ? 0x01 : 0x00) };
            // The cached NeleEnabledLeft/Right values are not updated here; they change only
            // through a read or the change notification.
            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, data);
        }

        /// <summary>
        /// Starts the live updates from the Hearing Aids.
        /// </summary>
        public async Task StartUpdatesAsync()
        {
            // Left device
            if (HearingSystem.HasLeft())
            {
                // Reads only when nothing is cached yet, so an already loaded value is reused even
                // if it is stale.
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                // Seeding the cache before subscribing means the first notification raises
                // NeleInfoChanged only if the state really differs from this value.
                NeleEnabledLeft = HearingSystem.Left.ActiveProgramInformation.UserControl.NeleEnabled;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            // Right device
            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                NeleEnabledRight = HearingSystem.Right.ActiveProgramInformation.UserControl.NeleEnabled;
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        /// <summary>
        /// Stops the live updates from the Hearing Aids.
        /// </summary>
        public async Task StopUpdatesAsync()
        {
            // Clearing the event drops every subscriber, so anyone who wants events after
            // StartUpdatesAsync again must attach once more.
            NeleInfoChanged = null;

            // Stop live updates from left device.
            if (HearingSystem.HasLeft())
            {
                // The same handler method is passed so the wrapper can match it against the one
                // given to Subscribe.
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            // Stop live updates from right device.
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        // Called when the ActiveProgramInfo changed on left device.
        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var nele = args.HearingAid.ActiveProgramInformation.UserControl.NeleEnabled;
                // The event fires only on a real change, so repeated notifications with the same
                // flag stay silent.
                if (NeleEnabledLeft != nele)
                {
                    Log.Message($"Nele state changed from {NeleEnabledLeft} to {nele} for left Hearing Aid.");
                    NeleInfoChanged?.Invoke(this, new NeleArgs(Side.Left, nele));
                }
                // Stored after the event, so handlers that read NeleEnabledLeft still see the
                // previous state.
                NeleEnabledLeft = nele;
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed because this runs as a notification
                // callback, where a throw could escape to the BLE layer.
                Log.Exception(e);
            }
        }

        // Called when the ActiveProgramInfo changed on right device.
        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var nele = args.HearingAid.ActiveProgramInformation.UserControl.NeleEnabled;
                if (NeleEnabledRight != nele)
                {
                    Log.Message($"Nele state changed from {NeleEnabledRight} to {nele} for right Hearing Aid.");
                    NeleInfoChanged?.Invoke(this, new NeleArgs(Side.Right, nele));
                }
                // Stored after the event, so handlers that read NeleEnabledRight still see the
                // previous state.
                NeleEnabledRight = nele;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Definition of a Nele event argument.
        /// </summary>
        public class NeleArgs : EventArgs
        {
            /// <summary>
            /// The <see cref="Side"/> the Nele state is for.
            /// </summary>
            public Side Side { get; internal set; }

            /// <summary>
            /// Indicates the current state of the Nele (environmental listening).
            /// </summary>
            public bool NeleEnabled { get; internal set; }

            /// <summary>
            /// Public constructor.
            /// </summary>
            /// <param name="side">The Nele side information belongs to.</param>
            /// <param name="neleEnabled">The current state of the Nele.</param>
            public NeleArgs(Side side, bool neleEnabled)
            {
                Side = side;
                NeleEnabled = neleEnabled;
            }
        }
    }
}
