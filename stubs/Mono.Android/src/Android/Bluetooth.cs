// Stand-in for Mono.Android's Android.Bluetooth: an adapter that can be switched on and off and bonds with the devices in range,
// announcing state and bond changes as broadcasts. Which devices are in range is a settable list (the host fills it from the
// simulated hearing aids).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Bluetooth
{
    public enum Bond
    {
        None = 10,
        Bonding = 11,
        Bonded = 12,
    }

    public enum State
    {
        Off = 10,
        TurningOn = 11,
        On = 12,
        TurningOff = 13,
    }

    public enum ProfileState
    {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3,
    }

    public enum ProfileType
    {
        Headset = 1,
        A2dp = 2,
        HearingAid = 21,
    }

    public class BluetoothDevice : Java.Lang.Object
    {
        public const string ActionBondStateChanged = "android.bluetooth.device.action.BOND_STATE_CHANGED";
        public const string ExtraBondState = "android.bluetooth.device.extra.BOND_STATE";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
        public const string ExtraPreviousBondState = "android.bluetooth.device.extra.PREVIOUS_BOND_STATE";

        internal BluetoothDevice(string address)
        {
            Address = address;
        }

        public string Address { get; }

        public string Name => BluetoothAdapter.DefaultAdapter.NameOf(Address);

        /// <summary>
        /// Bonding is never reported here, because bonding finishes within one CreateBond call;
        /// Android reports Bonding while pairing runs.
        /// </summary>
        public Bond BondState => BluetoothAdapter.DefaultAdapter.BondStateOf(Address);

        /// <summary>Starts bonding; the outcome comes as ACTION_BOND_STATE_CHANGED broadcasts.</summary>
        public bool CreateBond() => BluetoothAdapter.DefaultAdapter.CreateBond(this);

        public override bool Equals(object obj) => obj is BluetoothDevice other && other.Address == Address;

        public override int GetHashCode() => Address.GetHashCode();

        public override string ToString() => Address;
    }

    public class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
        public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
        public const string ExtraState = "android.bluetooth.adapter.extra.STATE";
        public const string ExtraPreviousState = "android.bluetooth.adapter.extra.PREVIOUS_STATE";

        private readonly HashSet<string> _bonded = new HashSet<string>();

        private BluetoothAdapter()
        {
        }

        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

        /// <summary>Devices within reach (address → name). Bonding succeeds only with these.</summary>
        public static IDictionary<string, string> DevicesInRange { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public State State { get; private set; } = State.On;

        public bool IsEnabled => State == State.On;

        public ICollection<BluetoothDevice> BondedDevices
        {
            get
            {
                lock (_bonded)
                {
                    return _bonded.Select(a => new BluetoothDevice(a)).ToList();
                }
            }
        }

        /// <summary>
        /// Addresses are upper-cased and never checked here, while Android throws
        /// IllegalArgumentException for an address that is lower-case or badly formed.
        /// </summary>
        public BluetoothDevice GetRemoteDevice(string address) => new BluetoothDevice(address.ToUpperInvariant());

        public bool Enable() => Switch(State.TurningOn, State.On);

        public bool Disable() => Switch(State.TurningOff, State.Off);

        /// <summary>
        /// Both state broadcasts go out synchronously before this returns, while Android switches
        /// the adapter asynchronously and broadcasts the final state later.
        /// </summary>
        private bool Switch(State passing, State target)
        {
            if (State == target)
            {
                return false;
            }
            var previous = State;
            Announce(passing, previous);
            Announce(target, passing);
            return true;
        }

        private void Announce(State state, State previous)
        {
            State = state;
            var intent = new Intent(ActionStateChanged);
            intent.PutExtra(ExtraState, (int)state);
            intent.PutExtra(ExtraPreviousState, (int)previous);
            Application().SendBroadcast(intent);
        }

        private static Context Application() => App.Application.Context ?? new Context();

        internal string NameOf(string address)
        {
            lock (DevicesInRange)
            {
                return DevicesInRange.TryGetValue(address, out var name) ? name : null;
            }
        }

        internal Bond BondStateOf(string address)
        {
            lock (_bonded)
            {
                return _bonded.Contains(address) ? Bond.Bonded : Bond.None;
            }
        }

        /// <summary>Bonding → Bonded with a device in range while the adapter is on, else Bonding → None.</summary>
        internal bool CreateBond(BluetoothDevice device)
        {
            if (!IsEnabled || BondStateOf(device.Address) != Bond.None)
            {
                return false;
            }
            // Both bond broadcasts run synchronously with no pairing step, and a receiver that
            // reads BondState during the Bonding broadcast sees None.
            AnnounceBond(device, Bond.Bonding, Bond.None);
            bool inRange;
            lock (DevicesInRange)
            {
                inRange = DevicesInRange.ContainsKey(device.Address);
            }
            if (inRange)
            {
                lock (_bonded)
                {
                    _bonded.Add(device.Address);
                }
            }
            AnnounceBond(device, inRange ? Bond.Bonded : Bond.None, Bond.Bonding);
            return true;
        }

        /// <summary>
        /// The user forgets the device in the phone's Bluetooth settings: Bonded → None is broadcast.
        /// </summary>
        public bool RemoveBond(BluetoothDevice device)
        {
            lock (_bonded)
            {
                if (!_bonded.Remove(device.Address))
                {
                    return false;
                }
            }
            AnnounceBond(device, Bond.None, Bond.Bonded);
            return true;
        }

        private static void AnnounceBond(BluetoothDevice device, Bond state, Bond previous)
        {
            var intent = new Intent(BluetoothDevice.ActionBondStateChanged);
            intent.PutExtra(BluetoothDevice.ExtraDevice, device);
            intent.PutExtra(BluetoothDevice.ExtraBondState, (int)state);
            intent.PutExtra(BluetoothDevice.ExtraPreviousBondState, (int)previous);
            Application().SendBroadcast(intent);
        }

        /// <summary>Connects the profile proxy: the listener gets it at once while the adapter is on.</summary>
        public bool GetProfileProxy(Context context, IBluetoothProfileServiceListener listener, ProfileType profile)
        {
            if (!IsEnabled)
            {
                return false;
            }
            // The listener is called synchronously and the context is unused, while Android
            // connects the proxy asynchronously and calls the listener later.
            listener.OnServiceConnected(profile, new Profile(this));
            return true;
        }

        /// <summary>A profile proxy: the bonded devices in range count as connected.</summary>
        private sealed class Profile : Java.Lang.Object, IBluetoothProfile
        {
            private readonly BluetoothAdapter _adapter;

            public Profile(BluetoothAdapter adapter)
            {
                _adapter = adapter;
            }

            /// <summary>
            /// Every profile type sees the same devices here, and Connecting or Disconnecting never
            /// match, while Android reports each profile's own connection states.
            /// </summary>
            public IList<BluetoothDevice> GetDevicesMatchingConnectionStates(ProfileState[] states)
            {
                var connected = _adapter.BondedDevices.Where(d => _adapter.NameOf(d.Address) != null).ToList();
                var result = new List<BluetoothDevice>();
                if (states.Contains(ProfileState.Connected))
                {
                    result.AddRange(connected);
                }
                return result;
            }
        }
    }

    public class BluetoothManager : Java.Lang.Object
    {
        public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
    }

    public interface IBluetoothProfile : IJavaObject
    {
        IList<BluetoothDevice> GetDevicesMatchingConnectionStates(ProfileState[] states);
    }

    public interface IBluetoothProfileServiceListener : IJavaObject
    {
        void OnServiceConnected(ProfileType profile, IBluetoothProfile proxy);

        void OnServiceDisconnected(ProfileType profile);
    }
}
