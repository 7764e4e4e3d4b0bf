/*
 * Reads a 75-byte configuration file frame by frame over BLE from a hearing aid whose GATT major
 * is below 8, then parses it into ConfigurationInformation stored on the HearingAid.
 * ReadAndSetConfigFile resets shared state, subscribes to the configuration-file characteristic
 * and requests frame 0; the notification handler then copies each frame and requests the next
 * until frame 3 completes the awaited task. The buffer, frame counter and completion source are
 * instance fields used by both paths, so two overlapping reads on one instance would reset each
 * other.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Configuration;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.ConfigurationManager
{
    public class D10ConfigFileManager : IConfigFileManager
    {
        /// <summary>
        /// Two minutes in milliseconds; once it elapses the linked token fails the pending read.
        /// </summary>
        private const int ReadTimeout = 120000;

        private TaskCompletionSource<byte[]> _taskCompletionSource;
        private readonly ConfigFileParserFactory _configFileParserFactory;
        private byte[] _configData;
        private int _receivedFramesCounter;
        private Version _gattVersion;
        public HearingAid HearingAid { get; }

        protected internal D10ConfigFileManager(HearingAid hearingAid, ConfigFileParserFactory configFileParserFactory, Version gattVersion)
        {
            HearingAid = hearingAid;
            _configFileParserFactory = configFileParserFactory;
            _gattVersion = gattVersion;
        }

        public async Task<BleWrapper.Core.GattConfig.ConfigurationInformation.ConfigurationInformation>
            ReadAndSetConfigFile(CancellationToken cancellationToken)
        {
            // Checked before any state is reset; the factory hands majors 8 and 9 to the D11
            // manager instead.
            if (_gattVersion.Major >= 8) throw new NotSupportedException($"Tried to read ConfigFile from a device with GATT Version: {_gattVersion}");
            
            _configData = new byte[75];
            _receivedFramesCounter = 0;
            _taskCompletionSource = new TaskCompletionSource<byte[]>();

            // Fires on either the caller's token or the two-minute timer.
            var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, new CancellationTokenSource(ReadTimeout).Token);
            linkedCts.Token.Register(() => 
            {
                // A read already completed by frame 3 is left untouched when the timer fires
                // later.
                if (_taskCompletionSource.Task.IsCompleted)
                {
                    return;
                }
                
                _taskCompletionSource.TrySetException(new OperationCanceledException());
            });
            
            await HearingAid.Subscribe(Characteristics.HiServiceConfigurationFile,
                                       OnNotificationReceive,
                                       linkedCts.Token);

            await GetConfigFile(0);

            // On cancellation this await throws OperationCanceledException, so Unsubscribe and
            // parsing are skipped.
            var configFileData = await _taskCompletionSource.Task;

            await HearingAid.Unsubscribe(Characteristics.HiServiceConfigurationFile,
                                       OnNotificationReceive,
                                       linkedCts.Token);

            return ParseAndSetConfigData(configFileData);
        }

        private void OnNotificationReceive(object sender, CharacteristicChangeEventArgs args)
        {
            var rcv = args.Data;
            // Only frames of 19 or 20 bytes whose first byte equals the expected index are
            // accepted; null, repeated or out-of-order frames are dropped.
            if (rcv == null || (rcv.Length != 20 && rcv.Length != 19) || rcv[0] != _receivedFramesCounter) return;

            var dataIndex = rcv[0];
            Log.Message($"Received partial config file({dataIndex}): {BitConverter.ToString(rcv)}");

            // Byte 0 is the index and the rest is payload written at index times 19: frames 0 to 2
            // fill offsets 0 to 56 with 19 bytes each, and frame 3 fills 57 to 74 with 18 bytes.
            Array.Copy(rcv, 1, _configData, dataIndex * 19, rcv.Length - 1);

            _receivedFramesCounter++;
            // The next frame is requested from a thread-pool task using the counter just
            // incremented, e.g. after frame 1 the request asks for frame 2.
            if (dataIndex == 0 || dataIndex == 1 || dataIndex == 2)
            {
                // Get remaining config file
                Task.Run(async () =>
                {
                    await GetConfigFile((byte)_receivedFramesCounter);

                });
                return;
            }

            // Frame 3 is the last; resetting the counter and completing the task hands the full
            // buffer to the awaiting read.
            if (dataIndex == 3)
            {
                _receivedFramesCounter = 0;
                _taskCompletionSource.TrySetResult(_configData);
            }
        }

        private BleWrapper.Core.GattConfig.ConfigurationInformation.ConfigurationInformation ParseAndSetConfigData(byte[] data)
        {
            if (data.Length == 75)
            {
                // The parser is chosen by the default pairing type and the firmware major version
                // as a string, e.g. major 3 becomes "3", and its result is converted for this
                // aid's side.
                var configurationInformation = _configFileParserFactory.GetConfigFileParser(PairingType.Default,
                                                       HearingAid.DeviceInformation.FirmwareVersion.Major.ToString())
                                                       .ParseConfigRegisters(data)
                                                       .ConvertToConfigurationInformation(HearingAid);

                Log.Message($"Parsed ConfigurationInformation:\n{configurationInformation}");

                HearingAid.ConfigurationInformation = configurationInformation;
                return HearingAid.ConfigurationInformation;
            }

            return null;
        }

        private async Task GetConfigFile(byte frameNumber)
        {
            var request = new byte[]
                          {
                              0x27, 0x08, 0x00, 0x00,
                              frameNumber
                          };

            // The request goes to the advanced control characteristic, while the answer arrives as
            // a notification on the configuration-file characteristic.
            await HearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, request);
        }
    }
}
