/*
 * Reads the configuration of one side of a hearing system and caches it. ReadConfigurationAsync
 * lets one read per side run at a time and gets a checksum for that side. It uses the cached
 * checksum or reads a new one through the config-file protocol or the FAPI transaction counter. If
 * the checksum matches the configuration already stored on the hearing aid, that configuration is
 * returned. Otherwise GetConfigurationAsync fetches a new one, adds system-level values, stores it
 * on the hearing aid and raises ConfigurationChanged. A disconnect resets the cached checksum, and
 * transaction-counter events overwrite it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.ConfigurationManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleConfigurationManager : IBleConfigurationManager
    {
        private readonly IBleHearingSystemInternal _hearingSystem;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IBleTrackHelper _bleTrackHelper;
        private readonly IConfigFileReader _configFileReader;

        /// <summary>
        /// These are static, so every instance of this manager shares them, and only one
        /// configuration read per side can run at a time across all hearing systems.
        /// </summary>
        private static SemaphoreSlim ConfigurationReadOutSemaphoreLeft { get; } = new SemaphoreSlim(1, 1);
        private static SemaphoreSlim ConfigurationReadOutSemaphoreRight { get; } = new SemaphoreSlim(1, 1);

        public event EventHandler<ConfigurationArgs> ConfigurationChanged;
        /// <summary>
        /// Holds the last known checksum per side. InvalidChecksum means unknown, and the next
        /// GetChecksumAsync call then asks the device.
        /// </summary>
        private int _leftCheckSum = Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration.InvalidChecksum;
        private int _rightCheckSum = Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration.InvalidChecksum;

        public BleConfigurationManager(IBleHearingSystemInternal hearingSystem, IConfigFileReader configFileReader = null, IBleTrackHelper bleTrackHelper = null, IFapiCommandProtocol fapiCommandProtocol = null)
        {
            _hearingSystem = hearingSystem;
            // Each dependency that is not passed in is resolved from the basic service locator.
            _fapiCommandProtocol = fapiCommandProtocol ?? Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _bleTrackHelper = bleTrackHelper ?? Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
            _configFileReader = configFileReader ?? Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<IConfigFileReader>();
            // Only sides that exist get a disconnect handler, so only their cached checksum is
            // reset when the connection drops.
            if (_hearingSystem.HasLeft())
            {
                _hearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }
            if (_hearingSystem.HasRight())
            {
                _hearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
            _hearingSystem.FapiServiceManager.TransactionCounterChanged += OnTransactionCounterChanged;
        }

        /// <summary>
        /// Delegates to the two-argument overload, so it gives the same result as that overload.
        /// </summary>
        public async Task<Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration> ReadConfigurationAsync(Side side, CancellationToken cancellationToken, bool force)
        {
            return await ReadConfigurationAsync(side, cancellationToken);
        }

        public async Task<Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration> ReadConfigurationAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                // Thrown before the semaphore is entered, so nothing needs releasing.
                throw new InvalidSideException(Side.None);
            }

            // Entered outside the try block: if the wait is cancelled it throws here, and the
            // finally block never releases a slot that was not taken.
            await EnterSemaphore(side, cancellationToken);

            try
            {
                // Get current CheckSum from Hearing Aid
                var checkSum = await GetChecksumAsync(side, cancellationToken);
                // Example: cached checksum 4660 and stored configuration checksum 4660 return the
                // stored object with no further device traffic. A stored checksum of
                // InvalidChecksum always leads to a new fetch.
                var lastConfiguration = GetConfiguration(side);
                // If valid and equals last stored, then return last known configuration
                if (lastConfiguration.Checksum != Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration.InvalidChecksum && checkSum == lastConfiguration.Checksum)
                {
                    return lastConfiguration;
                }
                Foundation.Core.BusinessLayer.Logger.Log.Message($"Checksum ({checkSum}) is different than the last one stored ({lastConfiguration.Checksum}). So update configuration.");
                return await GetConfigurationAsync(side, cancellationToken);
            }
            catch (Exception x)
            {
                // The failure is reported without awaiting the report, and the bare throw rethrows
                // the original exception with its stack.
                _bleTrackHelper.TrackConfigurationResult(_hearingSystem.GetHearingAidInternal(side).BleDevice, x.Message, cancellationToken).AsFireAndForget();
                throw;
            }
            finally
            {
                ReleaseSemaphore(side);
            }
        }

        /// <summary>
        /// Returns the cached value without contacting the device whenever it is valid. The device
        /// is queried only after construction or after a disconnect has reset the cache. The
        /// config-file protocol is checked first, and FAPI is used only when config files are not
        /// supported.
        /// </summary>
        private async Task<int> GetChecksumAsync(Side side, CancellationToken cancellationToken)
        {
            int crc = GetChecksum(side);
            if (crc != Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration.InvalidChecksum)
            {
                return crc; // return the stored checksum
            }
            if (await _hearingSystem.ProtocolsManagerInternal.SupportsConfigFileProtocol(side))
            {
                crc = await _configFileReader.GetCrcAsync(_hearingSystem, side, cancellationToken);
            }
            else if (_hearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                crc = await _hearingSystem.FapiServiceManager.GetTransactionCounterAsync(side, cancellationToken);
            }
            else
            {
                throw new DeviceDoesNotSupportOperationException();
            }
            // Caching the value means later reads skip the device query until a disconnect or a
            // transaction-counter event changes it.
            SetChecksum(side, crc); // store the checksum
            return crc;
        }

        /// <summary>
        /// Picks the protocol in the same order as GetChecksumAsync. The FAPI path receives the
        /// checksum that was cached just before, when it is called from ReadConfigurationAsync.
        /// </summary>
        private async Task<Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration> GetConfigurationAsync(Side side, CancellationToken cancellationToken)
        {
            Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration configuration;
            if (await _hearingSystem.ProtocolsManagerInternal.SupportsConfigFileProtocol(side))
            {
                configuration = await _configFileReader.GetConfigurationAsync(_hearingSystem, side, cancellationToken);
            }
            else if (_hearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                configuration = await _fapiCommandProtocol.GetConfigurationAsync(_hearingSystem, side, GetChecksum(side), cancellationToken);
            }
            else
            {
                throw new DeviceDoesNotSupportOperationException();
            }

            // These four values come from the hearing system's managers and replace whatever the
            // protocol reader set. ConfigFileParser, for example, decodes firmware version,
            // binaural flag and platform from the file bytes.
            configuration.FirmwareVersion = await _hearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(side, cancellationToken);
            configuration.Brand = _hearingSystem.DiscoveryInformationManager.GetBrand(side);
            // Binaural fitting is reported only when both sides are present and the system is
            // binaural.
            configuration.BinauralFitted = _hearingSystem.IsComplete && _hearingSystem.IsBinaural();
            configuration.Platform = await _hearingSystem.PlatformManager.GetPlatformAsync(side, cancellationToken);

            // Stored before the event is raised, so handlers and later checksum comparisons see
            // the new configuration.
            _hearingSystem.GetHearingAidInternal(side).SetConfiguration(configuration);
            Foundation.Core.BusinessLayer.Logger.Log.Message($"Configuration is {configuration}", _hearingSystem.ToString(side));
            if (ConfigurationChanged != null)
            {
                foreach (var handler in ConfigurationChanged.GetInvocationList())
                {
                    Foundation.Core.BusinessLayer.Logger.Log.Message($"Invoking {handler.Target} with {side} Side.", _hearingSystem.ToString(side));
                }
            }
            // Handlers run synchronously, and when called from ReadConfigurationAsync the
            // semaphore for this side is still held. A handler that blocks waiting for another
            // read of the same side would therefore wait on itself.
            ConfigurationChanged?.Invoke(this, new ConfigurationArgs(side, configuration));

            return configuration;
        }

        internal int GetChecksum(Side side)
        {
            // Any side other than Left, including None, maps to the right checksum. SetChecksum
            // and GetSemaphoreSlim follow the same rule.
            return side == Side.Left ? _leftCheckSum : _rightCheckSum;
        }

        internal void SetChecksum(Side side, int value)
        {
            if (side == Side.Left)
            {
                _leftCheckSum = value;
            }
            else
            {
                _rightCheckSum = value;
            }
            // Don't log in case of an invalidation which occurs repeatedly (i.e. with each connection state changed to disconnected event)
            if (value == Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration.InvalidChecksum)
            {
                return;
            }
            // Reads the stored configuration's checksum so the log shows whether the next read
            // will fetch again.
            Foundation.Core.BusinessLayer.Logger.Log.Message($"Checksum changed to {value}. Last stored checksum is {GetConfiguration(side).Checksum}.", _hearingSystem.ToString(side));
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Left, e);
        }
        
        /// <summary>
        /// Only Disconnected resets the cache. After a reconnect the checksum is reread, but the
        /// stored configuration is kept and still reused if the device reports the same checksum.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }
            SetChecksum(side, Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration.InvalidChecksum);
        }

        /// <summary>
        /// Example: stored configuration checksum 5 and an event carrying 6 cause the next
        /// ReadConfigurationAsync to see 6 ≠ 5 and fetch a new configuration.
        /// </summary>
        private void OnTransactionCounterChanged(object sender, CrcArgs e)
        {
            SetChecksum(e.Side, e.Crc);
        }

        public Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration GetConfiguration(Side side)
        {
            return _hearingSystem.GetHearingAidInternal(side).Configuration;
        }

        private void ReleaseSemaphore(Side side)
        {
            GetSemaphoreSlim(side).Release();
        }

        private async Task EnterSemaphore(Side side, CancellationToken cancellationToken)
        {
            await GetSemaphoreSlim(side).WaitAsync(cancellationToken);
        }

        private SemaphoreSlim GetSemaphoreSlim(Side side)
        {
            return side == Side.Left ? ConfigurationReadOutSemaphoreLeft : ConfigurationReadOutSemaphoreRight;
        }
    }
}
