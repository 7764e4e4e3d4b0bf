using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;

namespace BleWrapper.Core.Internals
{
    /// <summary>
    /// Provides operations for getting access to hearing aid services.
    /// </summary>
    internal static class Options
    {
        /// <summary>
        /// [-10] is used in case the result is invalid, eg. Exception occured during the same operation.
        /// </summary>
        public static int AdapterErrorCode => -10;

        /// <summary>
        /// [-11] is used for general purpose in case of the <see cref="ConnectionLost"/> event doesn't fired properly after a succesfull device disconnection
        /// </summary>
        public static int MissedConnectionLostEventErrorCode => -11;

        /// <summary>
        /// FAST link's ConnectionTimeout.
        /// </summary>
        public static int ConnectionTimeout { get; internal set; } = 35000;

        /// <summary>
        /// FAST link's ConnectionTimeout with autoconnect option on.
        /// </summary>
        public static int ConnectionTimeoutWithAutoConnect { get; internal set; } = 7500;

        /// <summary>
        /// FAST link's HearingAidProxyTimeout.
        /// </summary>
        public static int HearingAidProxyTimeout { get; internal set; } = 2000;

        /// <summary>
        /// FAST link's DisonnectionTimeout.
        /// </summary>
        public static int DisconnectionTimeout { get; internal set; } = 3000;

        /// <summary>
        /// FAST link's BondingTimeout.
        /// </summary>
        public static int BondingTimeout { get; internal set; } = 21000;

        /// <summary>
        /// FAST link's BondingTableTimeout.
        /// </summary>
        public static int BondingTableTimeout { get; internal set; } = 5000;

        /// <summary>
        /// FAST link's ConfigFileTimeout.
        /// </summary>
        public static int ConfigFileTimeout { get; internal set; } = 15000;

        /// <summary>
        /// FAST link's FitBitTimeout.
        /// </summary>
        public static int FitBitTimeout { get; internal set; } = 15000;

        /// <summary>
        /// FAST link's WriteTimeout.
        /// </summary>
        public static int WriteTimeout { get; internal set; } = 21000;

        /// <summary>
        /// FAST link's ReadingTimeout.
        /// </summary>
        public static int ReadingTimeout { get; internal set; } = 21000;

        /// <summary>
        /// FAST link's ServiceDiscoveryTimeout.
        /// </summary>
        public static int ServiceDiscoveryTimeout { get; internal set; } = 21000;

        /// <summary>
        /// FAST link's GattVersionTimeout used for GAP and GATT versions reading.
        /// </summary>
        public static int GattVersionTimeout { get; internal set; } = 2000;

        /// <summary>
        /// FAST link's MtuNegotiationTimeout.
        /// </summary>
        public static int MtuNegotiationTimeout { get; internal set; } = 21000;

        /// <summary>
        /// FAST link's UpdatesTimeout.
        /// </summary>
        public static int UpdatesTimeout { get; internal set; } = 21000;

        /// <summary>
        /// FAST link's ControlCommandTimeout
        /// </summary>
        public static int ControlCommandTimeout { get; internal set; } = 4000;

        /// <summary>
        /// FAST link's RetrieveCharacteristicTimeout
        /// </summary>
        public static int RetrieveCharacteristicTimeout { get; internal set; } = 25000;

        /// <summary>
        /// Maximum package size = Required MTU - Header Size
        /// </summary>
        public static int MaxBlePackageSize => 155;

        /// <summary>
        /// BLE package header size.
        /// </summary>
        public static int BleHeaderSize => 3;

        /// <summary>
        /// FAST default MTU
        /// </summary>
        public static int DefaultMtu => 23;

        /// <summary>
        /// Required MTU - Required MTU for FAST Link
        /// </summary>
        public static int RequiredMtu => 158;

        /// <summary>
        /// Bonding attemps - Bonding request is sent up to this amount of times
        /// </summary>
        public static int BondingAttempts => 3;

        /// <summary>
        /// Read device info attemps - Reading device info (sites of hearing aids) is sent up to this amount of times
        /// </summary>
        public static int ReadDeviceInfoAttempts => 2;

        /// <summary>
        /// Required MTU attemps - Read/write attempts
        /// </summary>
        public static readonly int RequiredMtuAttempts = 2;

        /// <summary>
        /// Test RSSI_THRESHOLD (signal strength)
        /// </summary>
        public static int RssiThreshold { get; set; } = -200;

        /// <summary>
        /// Manufacturer data
        /// </summary>
        public static byte[] ManufacturerData { get; } = new byte[] { 0x95, 0x02 };

        /// <summary>
        /// RandomId key
        /// </summary>
        public static string RandomIdKey => "BleWrapper_Random_Identifier";

        /// <summary>
        /// Empty hearing aid Data test
        /// </summary>
        public static byte[] EmptyData { get; } = new byte[1] { 0x00 };

        /// <summary>
        /// Semaphores to guarantie that the async BLE method are executed in the expected order
        /// </summary>
        private static SemaphoreSlim GapSemaphore { get; } = new SemaphoreSlim(1,1);
        private static SemaphoreSlim GattSemaphore { get; } = new SemaphoreSlim(1,1);

        /// <summary>
        /// Random Id should be set by (only) the upper layer during app startup.
        /// </summary>
        /// <param name="randomId">Random Id</param>
        internal static void SetRandomId(byte[] randomId)
        {
            ///set random id
            _randomId = randomId;
        }

        /// <summary>
        /// Retrieving random Id (available after app setup finished)
        /// </summary>
        public static byte[] RandomId => GetRandomId();

        /// <summary>
        /// Random Id is not a static random address, it should be random for each session and unique for the current phone.
        /// </summary>
        private static byte[] _randomId;

        /// <summary>
        /// Retrieves the random address used by this application on the current phone.
        /// </summary>
        private static byte[] GetRandomId(ISharedPreference sharedPreference = null)
        {
            if(null != _randomId) return _randomId;

            ISharedPreference preference = sharedPreference ?? BasicLocator.CurrentBasic.Resolve<ISharedPreference>();

            //get already calculated RandomId (if any)
            byte[] randomId = preference.GetByteArray(RandomIdKey);

            //check if the random id is valid
            bool invalidIdentifier = null == randomId || 6 != randomId.Length;

            //if identifier is invalid, recreate
            if (invalidIdentifier)
            {
                randomId = CreateNewRandomId();
                preference.SetByteArray(RandomIdKey, randomId);
            }

            _randomId = randomId;

            return _randomId;
        }

        /// <summary>
        /// generates random id
        /// </summary>
        private static byte[] CreateNewRandomId()
        {
            byte[] bleRandomAddress = new byte[6];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                generator.GetBytes(bleRandomAddress);
            }
            Log.Message("Randomly created Id is " + BitConverter.ToString(bleRandomAddress) + ".");

            return bleRandomAddress;
        }

        /// <summary>
        /// Waiting for semaphore slim
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="memberName">Member name</param>
        /// <returns></returns>
        public static async Task WaitGapSemaphore(Guid id, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            await GapSemaphore.WaitAsync(cancellationToken);
        }

        /// <summary>
        /// Releasing semaphore slim
        /// </summary>
        /// <param name="id">current active device</param>
        /// <param name="memberName">Member name</param>
        public static void ReleaseGapSemaphore(Guid id, [CallerMemberName] string memberName = "")
        {
            try
            {
                GapSemaphore.Release();
            }
            catch (Exception e)
            {
                Log.Exception(e, header: Options.ToHeader(id));
            }
        }

        /// <summary>
        /// Waiting for semaphore slim
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="memberName">Member name</param>
        /// <returns></returns>
        public static async Task WaitGattSemaphore(Guid id, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            await GattSemaphore.WaitAsync(cancellationToken);
        }

        /// <summary>
        /// Releasing semaphore slim
        /// </summary>
        /// <param name="id">current active device</param>
        /// <param name="memberName">Member name</param>
        public static void ReleaseGattSemaphore(Guid id, [CallerMemberName] string memberName = "")
        {
            try
            {
                GattSemaphore.Release();
            }
            catch (Exception e)
            {
                Log.Exception(e, header: Options.ToHeader(id));
            }
        }

        public static string ToHeader(Guid id)
        {
            try
            {
                return "[BLE|Device|" + id.ToString().Substring(24, 12) + "|]";
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
