/*
 * Reads a 75-byte configuration file, frame by frame over notifications, from a hearing aid whose
 * GATT major version is below 8, and turns it into ConfigurationInformation.
 * ReadConfigurationAsync resets the buffer and frame counter, subscribes to the configuration
 * characteristic, requests frame 0 and waits on a completion source. Each notification passes
 * through OnNotificationReceive to OnConfigFileReceived, which copies an accepted frame into the
 * buffer and then either requests the next frame or, after frame 3, completes the source. The
 * buffer, counter and completion source are instance fields, so one readout must finish before
 * another starts on the same instance.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ConfigurationInformation;
using BleWrapper.Core.Models;
using BleWrapper.Core.Services;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.ConfigurationManager
{
    internal class D10SystemConfigurationManager : ISystemConfigurationManager
    {
        /// <summary>
        /// Replaced on every readout; completed with the filled buffer after frame 3, or faulted
        /// with OperationCanceledException once the linked token fires.
        /// </summary>
        private TaskCompletionSource<byte[]> _taskCompletionSource;

        private readonly ConfigFileParserFactory _configFileParserFactory;

        /// <summary>
        /// A new array is allocated per readout and handed out as the result itself; frame n is
        /// written at offset n × 19.
        /// </summary>
        private byte[] _configData;
        /// <summary>
        /// Number of the next expected frame; a notification whose first byte differs from it is
        /// dropped, so repeated or out-of-order frames are ignored.
        /// </summary>
        private int _receivedFramesCounter;

        /// <summary>
        /// In milliseconds, so a readout ends after 120 seconds even if the caller never cancels.
        /// </summary>
        private const int ReadTimeout = 120000;

        public HearingSystem HearingSystem { get; }

        public ConfigurationInformation ConfigurationInformationLeft { get; private set; }
        public ConfigurationInformation ConfigurationInformationRight { get; private set; }

        protected internal D10SystemConfigurationManager(HearingSystem hearingSystem, ConfigFileParserFactory configFileParserFactory)
        {
            HearingSystem = hearingSystem;
            _configFileParserFactory = configFileParserFactory;
        }

        public async Task<ConfigurationInformation> ReadConfigurationAsync(HearingAid hearingAid, CancellationToken cancellationToken)
        {
            

            if (hearingAid.DeviceInformation.GattVersion.Major >= 8)
            {
                throw new NotSupportedException($"Tried to read ConfigFile from a device with GATT Version: {hearingAid.DeviceInformation.GattVersion}");
            }

            _configData = new byte[75];
            _receivedFramesCounter = 0;

            _taskCompletionSource = new TaskCompletionSource<byte[]>();

            // Fires when either the caller cancels or the 120-second timeout elapses.
            var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken,
                new CancellationTokenSource(ReadTimeout).Token);

            // Faulting the source makes the await below throw, so the unsubscribe, parsing and
            // side assignment after it do not run.
            linkedCts.Token.Register(() =>
            {
                if (_taskCompletionSource.Task.IsCompleted)
                {
                    return;
                }

                _taskCompletionSource.TrySetException(new OperationCanceledException());
            });

            await
                hearingAid.Subscribe(Characteristics.HiServiceConfigurationFile, OnNotificationReceive,
                    linkedCts.Token);

            // Only frame 0 is requested here; frames 1 to 3 are requested from the notification
            // handler as each earlier frame arrives.
            await GetConfigFile(hearingAid, 0);

            var configFileData = await _taskCompletionSource.Task;

            await
                hearingAid.Unsubscribe(Characteristics.HiServiceConfigurationFile, OnNotificationReceive,
                    linkedCts.Token);

            // The buffer is always 75 bytes long, so the length check in ParseConfigData passes
            // here.
            hearingAid.ConfigurationInformation = ParseConfigData(hearingAid, configFileData);

            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    ConfigurationInformationLeft = hearingAid.ConfigurationInformation;
                    return ConfigurationInformationLeft;
                case Side.Right:
                    ConfigurationInformationRight = hearingAid.ConfigurationInformation;
                    return ConfigurationInformationRight;
                // Reached for any side other than Left or Right, after
                // hearingAid.ConfigurationInformation has already been set.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void OnNotificationReceive(object sender, CharacteristicChangeEventArgs args)
        {
            OnConfigFileReceived(args.HearingAid, args.Data);
        }

        private void OnConfigFileReceived(HearingAid hearingAid, byte[] data)
        {
            // verify that the received data is a valid and expected frame.
            if (data == null ||
                data.Length != 20 && data.Length != 19 ||
                data[0] != _receivedFramesCounter)
            {
                return;
            }

            // get the frame counter
            var frameCounter = data[0];

            Log.Message(
                $"Received partial config file({frameCounter}): {BitConverter.ToString(data)}");

            // copy the data into our config file
            Array.Copy(data, 1, _configData, frameCounter*19, data.Length - 1);

            // increment the frame received counter
            _receivedFramesCounter++;

            switch (frameCounter)
            {
                case 0:
                case 1:
                case 2:
                    // the 3rd frame is not yet fully filled and will return an array of length 19, so an additional request for the next package is needed only for the first 3 frames
                    Task.Run(async () =>
                    {
                        await GetConfigFile(hearingAid, (byte) _receivedFramesCounter);
                    });
                    break;

                case 3:
                    // all frames are received, so just give the final configured config file back
                    // and reset the frame counter for a possible new readout
                    _receivedFramesCounter = 0;
                    _taskCompletionSource.TrySetResult(_configData);
                    break;
            }
        }

        private ConfigurationInformation ParseConfigData(HearingAid hearingAid, byte[] data)
        {
            // check for correct package size to avoid exception
            if (data.Length != 75)
            {
                return null;
            }

            // The parser is chosen by touch pairing and the firmware major version as text.
            var configFileParser = _configFileParserFactory.GetConfigFileParser(PairingType.Touch,
                hearingAid.DeviceInformation.FirmwareVersion.Major.ToString());

            var configInfo =
                configFileParser.ParseConfigRegisters(data).ConvertToConfigurationInformation(hearingAid);

            Log.Message($"Parsed ConfigurationInformation:\n{configInfo}");

            return configInfo;
        }

        private async Task GetConfigFile(HearingAid hearingAid, byte frameNumber)
        {


            var command = new byte[]
            {
                39, 8, 0, 0, frameNumber
            };
            // Sends the default token, so this write cannot be cancelled by the readout's token;
            // the last command byte selects the frame.
            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, command, default(CancellationToken));
        }
    }
}
