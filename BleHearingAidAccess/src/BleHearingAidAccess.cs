/*
 * Builds and holds the left and right hearing aid wrappers for the persisted hearing system and
 * reports platform and Bluetooth status. Initialize checks the programmer id and queries the
 * adapter for devices that are connected or paired and offer the programming service UUID. It
 * matches their ids against the stored left and right RF addresses, and each match becomes a
 * BleHearingAid that shares this object's adapters, factory and logger. The stored paired side
 * then sets at most one of the monaural-left, monaural-right or binaural flags. Adapter connection
 * events are only logged, and Cleanup closes both sides' programming services and removes those
 * handlers.
 */
using System;
using System.Linq;
using BleHearingAidAccess.Contracts;
using BluetoothLE.Core.BusinessLayer.Communication;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.MetaInformation;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using ILogger = Logger.Contracts.ILogger;
using AppOperatingSystem = BleHearingAidAccess.Contracts.AppOperatingSystem;
using OperationSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace BleHearingAidAccess
{
    public class BleHearingAidAccess : IBleHearingAidAccess
    {
        private readonly IBluetoothLE _bleBluetoothLe;
        private readonly ITaltalinProgrammingServiceFactory _taltalinProgrammingServiceFactory;
        private readonly ILogger _logger;
        private readonly EnvironmentInfo _environmentInfo;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly PairedHis _pairedHis;
        private readonly IBleAdapter _bleAdapter;
        private readonly IAndroidBleAdapterFactory _androidBleAdapterFactory;
        /// <summary>
        /// Taken once from the IBluetoothLE in the constructor, so the same adapter instance
        /// receives both the += and the -= that event removal needs.
        /// </summary>
        private readonly IAdapter _adapter;

        public BleHearingAidAccess(IBluetoothLE bleBluetoothLe, ITaltalinProgrammingServiceFactory taltalinProgrammingServiceFactory, 
            ILogger logger, EnvironmentInfoProvider environmentInfo, 
            IFoundationConfigurationManager foundationConfigurationManager, PairedHis pairedHis,
            IBleAdapter bleAdapter, IAndroidBleAdapterFactory androidBleAdapterFactory)
        {
            _bleBluetoothLe = bleBluetoothLe;
            _taltalinProgrammingServiceFactory = taltalinProgrammingServiceFactory;
            _logger = logger;
            // Only the provider's EnvironmentInformation value at construction time is kept and
            // handed to every hearing aid wrapper.
            _environmentInfo = environmentInfo.EnvironmentInformation;
            _foundationConfigurationManager = foundationConfigurationManager;
            _pairedHis = pairedHis;
            _bleAdapter = bleAdapter;
            _androidBleAdapterFactory = androidBleAdapterFactory;
            _adapter = bleBluetoothLe.Adapter;
        }

        /// <summary>
        /// Null until Initialize finds a matching device for that side, so callers must check
        /// before use.
        /// </summary>
        public IBleHearingAid Left { get; private set; }

        public IBleHearingAid Right { get; private set; }

        public bool IsMonauralLeft { get; private set; }

        public bool IsMonauralRight { get; private set; }

        public bool IsBinaural { get; private set; }

        public bool IsBleAvailable
        {
            get { return _bleBluetoothLe.IsAvailable; }
        }

        public bool IsBleEnabled
        {
            get { return _bleBluetoothLe.State == BluetoothState.On; }
        }

        public AppOperatingSystem OperatingSystem
        {
            get { return GetOperatingSystem(); }
        }

        public Version OperatingSystemVersion
        {
            get { return GetOperatingSystemVersion(); }
        }

        public void SubscribeToBleAdapterEvents()
        {
            // Subscribing twice adds each handler twice, as with any C# event, so pair each call
            // with UnsubscribeFromBleAdapterEvents.
            _adapter.DeviceConnected += OnDeviceConnected;
            _adapter.DeviceDisconnected += OnDeviceDisonnected;
            _adapter.DeviceConnectionLost += OnDeviceConnectionLoss;
        }

        public void UnsubscribeFromBleAdapterEvents()
        {
            _adapter.DeviceConnected -= OnDeviceConnected;
            _adapter.DeviceDisconnected -= OnDeviceDisonnected;
            _adapter.DeviceConnectionLost -= OnDeviceConnectionLoss;
        }

        /// <summary>
        /// Closes the programming service of each side and drops the adapter event handlers.
        /// </summary>
        public void Cleanup()
        {
            Left?.ProgrammingService?.Close();
            Right?.ProgrammingService?.Close();
            UnsubscribeFromBleAdapterEvents();
        }

        public void Initialize(byte[] programmerId)
        {
            _logger.LogLocalAndAnalytics(nameof(BleHearingAidAccess), "START", null, nameof(Initialize));
            // Checked before the paired-system check, so a wrong length throws even when nothing
            // is persisted.
            if (programmerId.Length != 6)
            {
                throw new ArgumentException("Programmer Id length must be 6 bytes");
            }
            var pairedHis = _pairedHis;
            // With no persisted system, Left, Right and the side flags keep whatever values they
            // already had.
            if (pairedHis == null)
            {
                _logger.LogLocalAndAnalytics(nameof(BleHearingAidAccess), "No persisted hearing system found", null, nameof(Initialize));
                return;
            }

            // Only devices reporting the Taltalin programming service UUID are candidates for
            // either side.
            var connectedDevices = _adapter.GetSystemConnectedOrPairedDevices(new[] { TaltalinProgrammingService.TaltalinProgrammingServiceGuid });
            var leftId = _foundationConfigurationManager.RfAddressLeft;
            // Matching is a case-sensitive, ordinal comparison of the device Guid's string form
            // with the stored address, and FirstOrDefault keeps the first match.
            var leftDevice = connectedDevices.FirstOrDefault(device => device.Id.ToString().Equals(leftId));
            if (leftDevice != null)
            {
                // A side is only assigned when a device is found, so a repeated Initialize that
                // misses a side keeps the earlier wrapper.
                Left = new BleHearingAid(leftDevice, EnumEarSide.SideLeft, _environmentInfo,
                    _bleAdapter, _adapter, _taltalinProgrammingServiceFactory, _logger, programmerId, _androidBleAdapterFactory);
                _logger.LogLocalAndAnalytics(nameof(BleHearingAidAccess), "Persisted left Hearing aid found", null, nameof(Initialize));
            }

            var rightId =
                _foundationConfigurationManager.RfAddressRight;
            var rightDevice = connectedDevices.FirstOrDefault(device => device.Id.ToString().Equals(rightId));
            if (rightDevice != null)
            {
                Right = new BleHearingAid(rightDevice, EnumEarSide.SideRight, _environmentInfo,
                    _bleAdapter, _adapter, _taltalinProgrammingServiceFactory, _logger, programmerId, _androidBleAdapterFactory);
                _logger.LogLocalAndAnalytics(nameof(BleHearingAidAccess), "Persisted right Hearing aid found", null, nameof(Initialize));
            }
            // The three comparisons are exclusive, and any other stored value leaves all three
            // flags false.
            var hearingSide = _foundationConfigurationManager.PairedHiSide;
            IsMonauralLeft = hearingSide == EnumEarSide.SideLeft;
            IsMonauralRight = hearingSide == EnumEarSide.SideRight;
            IsBinaural = hearingSide == EnumEarSide.Binaural;
            _logger.LogLocalAndAnalytics(nameof(BleHearingAidAccess), "END",
                                new System.Collections.Generic.Dictionary<string, string>
                                    {
                                        {"IsBinaural", IsBinaural.ToString()},
                                        {"IsMonauralLeft", IsMonauralLeft.ToString()},
                                        {"IsMonauralRight", IsMonauralRight.ToString()}
                                    }, "Initialize");


        }

        /// <summary>
        /// Virtual so that a subclass can supply a different environment, since both the operating
        /// system and its version are read through this method.
        /// </summary>
        public virtual EnvironmentInfo GetEnvironemtInfo()
        {
            return _environmentInfo;
        }

        private AppOperatingSystem GetOperatingSystem()
        {
            EnvironmentInfo environment = GetEnvironemtInfo();
            switch (environment.OperationSystem)
            {
                case OperationSystem.Android:
                    return AppOperatingSystem.Android;
                case OperationSystem.Ios:
                    return AppOperatingSystem.Ios;
                default:
                    // Only Android and iOS are mapped, so any other platform throws when
                    // OperatingSystem is read.
                    throw new NotSupportedException("The detected operating system is not supported");
            }
        }

        private Version GetOperatingSystemVersion()
        {
			var environment = GetEnvironemtInfo();
            return environment.Version;
        }

        void OnDeviceConnected(object sender, DeviceEventArgs args)
        {
            // The event handlers only log the last 12 characters of the device id and do not
            // change Left, Right or their services.
            _logger.LogLocalAndAnalytics(new Logger.Contracts.LogMessage($"OnDeviceConnected. [{args.Device.Id.ToString().Substring(24,12)}]",  Logger.Contracts.LogMessageType.Debug), null, nameof(OnDeviceConnected));
        }

        void OnDeviceDisonnected(object sender, DeviceEventArgs args)
        {
            _logger.LogLocalAndAnalytics(new Logger.Contracts.LogMessage($"OnDeviceDisconnected. [{args.Device.Id.ToString().Substring(24,12)}]",  Logger.Contracts.LogMessageType.Debug), null, nameof(OnDeviceDisonnected));
        }

        void OnDeviceConnectionLoss(object sender, DeviceEventArgs args)
        {
            _logger.LogLocalAndAnalytics(new Logger.Contracts.LogMessage($"OnDeviceConnectionLost. [{args.Device.Id.ToString().Substring(24,12)}]",  Logger.Contracts.LogMessageType.Debug), null, nameof(OnDeviceConnectionLoss));
        }
    }
}
