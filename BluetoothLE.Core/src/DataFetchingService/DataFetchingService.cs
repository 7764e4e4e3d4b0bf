/*
 * Reads a multi-frame payload from a BLE device, either a config file or Fb4H data, and hands the
 * assembled bytes to the answer parser. A read method first sets the frame count, the valid-byte
 * count and the file type. ReadDataFromHi then requests frame 0 through the command processor.
 * Each notification handler appends the payload of the expected frame and requests the next one,
 * until the last frame completes a shared TaskCompletionSource with the first N bytes. All read
 * state lives in instance fields, so only one read can be in flight, and a 120-second
 * CancellationTokenSource faults a read that never completes. Config reads subscribe to their own
 * characteristic, while Fb4H frames only arrive after RegisterFb4HNotification has subscribed
 * Fb4HDataReceived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DBManager;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Commands;
using Plugin.BLE.Abstractions.Contracts;
using Foundation.Core.BusinessLayer.CommandProcessor;
using System.Threading;
using BluetoothLE.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BluetoothLE.Core.BusinessLayer.DataFetchingService
{
    [Obsolete("Not used any more", false)]
    public class DataFetchingService : IDataFetchingService
    {
        #region Variables

        private const string LogTag = "DataFetchingService";
        /// <summary>
        /// Timeout in seconds, used as TimeSpan(0, 0, TimeOut), which gives two minutes.
        /// </summary>
        private const int TimeOut = 120;
        /// <summary>
        /// Fb4H reads keep only the first 93 bytes of the collected payload; Take returns fewer if
        /// the buffer is shorter.
        /// </summary>
        private const int NumberOfFitbitBytes = 93;
        /// <summary>
        /// Config reads keep only the first 75 bytes of the four frame payloads.
        /// </summary>
        private const int NumberOfConfigFileBytes = 75;
        private const int NumberOfFitbitFrames = 5;
        private const int NumberOfConfigFileFrames = 4;
        /// <summary>
        /// Besides locating the characteristic, each UUID is passed to _bleAnswerParser.Parse
        /// together with the collected bytes.
        /// </summary>
        private const string ConfigFileCharacteristicUuid = "C8F76C20-21B2-45B8-87F8-BD49A13EFF49";
        private const string Fb4HCharacteristicUuid = "C8F73C59-21B2-45B8-87F8-BD49A13EFF49";

        /// <summary>
        /// Stays unresolved until first use through the _bleAdapter property.
        /// </summary>
        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        private readonly IBleAnswerParser _bleAnswerParser;
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly IFb4HDataManager _fb4HDataManager;
        private readonly AnswerParserUtils _answerParserUtils;
        /// <summary>
        /// Replaced on every read; its registered callback faults the pending read if the read has
        /// not completed.
        /// </summary>
        private CancellationTokenSource _cancellationToken;
        /// <summary>
        /// Resolved from the service locator on the first GetFrame call and reused afterwards.
        /// </summary>
        private ICommandProcessor _commandProcessor;
        /// <summary>
        /// Kept so the completion path and Dispose can stop the config notification.
        /// </summary>
        private ICharacteristic _configFileChar;
        /// <summary>
        /// Stays Both until a read overwrites it with the GetEarSide result; it is sent with every
        /// frame request.
        /// </summary>
        private EnumEarSide _hiSide = EnumEarSide.Both;
        private readonly PairedHis _pairedHis;

        private EnumFileType _currentFileType;
        /// <summary>
        /// Used only by Fb4HDataReceived, to decide whether the last frame holds new data.
        /// </summary>
        private int _lastKnownOperationTimer;

        private List<byte> _dataInputBuffer; // for cumulative data buffer
        /// <summary>
        /// Index of the next frame the handlers accept; frames with any other number are dropped
        /// without a re-request.
        /// </summary>
        private int _frameToBeCollected;
        private int _numberOfFrames;
        private int _numberOfValidBytes;
        /// <summary>
        /// Completed by a notification handler, or faulted by the timeout callback or by a
        /// handler's catch block.
        /// </summary>
        private TaskCompletionSource<byte[]> _taskCompletionSource;

        #endregion


        #region Constructor

        /// <summary>
        /// Only stores the dependencies; no BLE or locator work happens until a read or
        /// registration call.
        /// </summary>
        public DataFetchingService(Lazy<IBleAdapter> bleAdapter, IBleAnswerParser bleAnswerParser,
            IFoundationConfigurationManager configurationManager,
            IFb4HDataManager fb4HDataManager, AnswerParserUtils answerParserUtils,
            PairedHis pairedHis)
        {
            _bleAdapterObj = bleAdapter;
            _bleAnswerParser = bleAnswerParser;
            _configurationManager = configurationManager;
            _fb4HDataManager = fb4HDataManager;
            _answerParserUtils = answerParserUtils;
            _pairedHis = pairedHis;
        }
        #endregion


        #region Properties
        /// <summary>
        /// Any exception thrown while the lazy adapter is created is logged, and null is returned
        /// instead of rethrowing.
        /// </summary>
        private IBleAdapter _bleAdapter
        {
            get
            {
                try
                {
                    return _bleAdapterObj.Value;
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                    return null;
                }
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Subscribes to the config characteristic, collects its four frames and returns the parsed
        /// ConfigFile. Any failure is wrapped in a DataFetchingException after cleanup.
        /// </summary>
        public async Task<ConfigFile> ReadConfigFile(IDevice hiDevice)
        {
            Log.Message("DataFetchingService ReadConfigFile invoked");
            try
            {
                // Subscribing comes before ReadDataFromHi, because that call sends the request for
                // frame 0 and the reply arrives as a notification.
                IService service = await _bleAdapter.GetService(hiDevice, Services.TaltalinHi);
                _configFileChar = await _bleAdapter.GetCharacteristic(service, ConfigFileCharacteristicUuid);
                await _bleAdapter.StartNotify(_configFileChar, ConfigFileDataReceived);

                var cancelTime = new TimeSpan(0, 0, TimeOut);
                _cancellationToken = new CancellationTokenSource(cancelTime);

                _cancellationToken.Token.Register(() =>
                {
                    // A read that already finished is left as it is; TrySetException also makes a
                    // second attempt harmless.
                    if (!_taskCompletionSource.Task.IsCompleted)
                    {
                        _taskCompletionSource.TrySetException(
                            new DataFetchingException("Read config file runs into timeout"));
                    }
                });

                // These fields must be set before ReadDataFromHi, because GetFrame and the handler
                // read them.
                _numberOfFrames = NumberOfConfigFileFrames;
                _numberOfValidBytes = NumberOfConfigFileBytes;
                _currentFileType = EnumFileType.ConfigFile;
                _hiSide = GetEarSide(hiDevice.Id.ToString());
                // Suspends until the handler has collected all frames, a handler fails, or the
                // token times out.
                var data = await ReadDataFromHi();
                Log.Message("DataFetchingService ConfigFile Data (Hex) : " + BitConverter.ToString(data));
                return _bleAnswerParser.Parse(ConfigFileCharacteristicUuid, data);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                // Cancels the token and stops the config notification before the exception is
                // wrapped and rethrown.
                Dispose();
                throw new DataFetchingException("Exception occured in ReadConfigFile()", ex);
            }
            finally
            {
                // Runs on success and on failure: it empties the shared buffer and disposes this
                // read's token.
                Log.Message(
                    "DataFetchingService Dispose cancellation token after successful/failed config file read from HI");
                if (_dataInputBuffer != null)
                {
                    _dataInputBuffer.Clear();
                }

                if (_cancellationToken != null)
                {
                    _cancellationToken.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as ReadConfigFile, but it does not subscribe: frames reach Fb4HDataReceived
        /// only if RegisterFb4HNotification succeeded earlier. The result is the parsed list of
        /// Fb4HPackage.
        /// </summary>
        public async Task<List<Fb4HPackage>> ReadFb4HData(IDevice hiDevice)
        {
            Log.Message("DataFetchingService ReadFb4HData invoked");
            try
            {
                var cancelTime = new TimeSpan(0, 0, TimeOut);
                _cancellationToken = new CancellationTokenSource(cancelTime);

                _cancellationToken.Token.Register(() =>
                {
                    if (!_taskCompletionSource.Task.IsCompleted)
                    {
                        _taskCompletionSource.TrySetException(
                            new DataFetchingException("Read fitbit data runs into timeout"));
                    }
                });

                _numberOfFrames = NumberOfFitbitFrames;
                _numberOfValidBytes = NumberOfFitbitBytes;
                _currentFileType = EnumFileType.Fb4H;
                // Read before any frame is requested, because Fb4HDataReceived compares the final
                // frame against it.
                _lastKnownOperationTimer = GetLastKnownOperationTimer();
                _hiSide = GetEarSide(hiDevice.Id.ToString());
                var data = await ReadDataFromHi();
                Log.Message("DataFetchingService FB4H Data (Hex) : " + BitConverter.ToString(data));
                return _bleAnswerParser.Parse(Fb4HCharacteristicUuid, data);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                Dispose();
                throw new DataFetchingException("Exception occured in ReadFb4HData()", ex);
            }
            finally
            {
                Log.Message(
                    "DataFetchingService Dispose cancellation token after successful/failed Fitbit data read from HI");
                if (_dataInputBuffer != null)
                {
                    _dataInputBuffer.Clear();
                }

                if (_cancellationToken != null)
                {
                    _cancellationToken.Dispose();
                }
            }
        }

        /// <summary>
        /// Looks up today's Fb4H calculation record, keyed by the date as a two-digit month,
        /// two-digit day and four-digit year. Returns 0 when there is no record, so any positive
        /// timer in the last frame is accepted.
        /// </summary>
        private int GetLastKnownOperationTimer()
        {
            var opeTimer = 0;
            var date = DateTime.Now.ToString("MMddyyyy");
            var fb4HCalDetails = _fb4HDataManager.GetFb4HCalculationDetails(date);
            if (fb4HCalDetails != null)
            {
                opeTimer = fb4HCalDetails.LastKnownOpTimer;
            }

            Log.Message(string.Format("Fb4h : LastKnownOperationTimer : {0}", opeTimer));
            return opeTimer;
        }

        /// <summary>
        /// Returns false when the device is null or PairedHis has no Fb4H characteristic for it.
        /// Otherwise it returns the StartNotify result that routes frames to Fb4HDataReceived.
        /// </summary>
        public async Task<bool> RegisterFb4HNotification(IDevice hiDevice)
        {
            if (hiDevice != null)
            {
                var fb4HCharacteristic = _pairedHis.GetCharacteristic(hiDevice, Fb4HCharacteristicUuid);
                if (fb4HCharacteristic == null)
                {
                    return false;
                }

                Log.Message(LogTag + string.Format("Register for notification of fb4h char  : {0} in HI : {1}",
                    fb4HCharacteristic.Id, hiDevice.Id));
                var isSuccess = await _bleAdapter.StartNotify(fb4HCharacteristic, Fb4HDataReceived);
                if (isSuccess)
                {
                    Log.Message("DataFetchingService Fb4h notification registration is successfull");
                }
                else
                {
                    Log.Message("DataFetchingService Fb4h notification registration FAILED");
                }

                return isSuccess;
            }
            return false;
        }

        /// <summary>
        /// Stops the Fb4H notification that RegisterFb4HNotification set up; a null device does
        /// nothing.
        /// </summary>
        public async Task UnregisterFb4HNotification(IDevice hiDevice)
        {
            if (hiDevice != null)
            {
                var fb4HCharacteristic = _pairedHis.GetCharacteristic(hiDevice, Fb4HCharacteristicUuid);
                Log.Message(string.Format("{0} Unsubscribe FB4H notification in HI : {1}", LogTag, hiDevice.Id));

                _bleAdapter.StopNotify(fb4HCharacteristic);
            }
        }

        /// <summary>
        /// Creates a fresh completion source and an empty buffer, and resets the expected frame to
        /// 0, before frame 0 is requested. The handlers then drive the remaining requests, and the
        /// returned task ends when they complete it.
        /// </summary>
        private async Task<byte[]> ReadDataFromHi()
        {
            Log.Message("DataFetchingService ReadDataFromHi invoked");
            _taskCompletionSource = new TaskCompletionSource<byte[]>();

            _dataInputBuffer = new List<byte>();
            _frameToBeCollected = 0;
            GetFrame(_currentFileType, _frameToBeCollected);

            return await _taskCompletionSource.Task;
        }

        /// <summary>
        /// Sends one frame request for the given file type, with the frame index cast to byte, the
        /// current ear side and FP mode. A file type other than the two handled ones throws.
        /// </summary>
        private void GetFrame(EnumFileType protocol, int frame)
        {
            Log.Message(string.Format("GetFrame : Requested Frame number : {0}", frame));
            ResolveContainerObjects();
            switch (protocol)
            {
                case EnumFileType.ConfigFile:
                    _commandProcessor.Process(new Command(EnumCommand.ConfigFile, (byte) frame, _hiSide,
                        EnumAppMode.FP));
                    return;
                case EnumFileType.Fb4H:
                    _commandProcessor.Process(new Command(EnumCommand.Fb4H, (byte) frame, _hiSide, EnumAppMode.FP));
                    return;
                default:
                    throw new DataFetchingException("GetFrame() failed " + protocol);
            }
        }

        /// <summary>
        /// Treats the first byte as the frame number and the rest as payload. Example with four
        /// frames: frames 0, 1, 2 and 3 arrive in turn, and each one except the last triggers a
        /// request for the next. After frame 3, _frameToBeCollected becomes 4 and equals
        /// _numberOfFrames, so the notification is stopped and the read completes with the first 75
        /// buffered bytes.
        /// </summary>
        private void ConfigFileDataReceived(string uuid, string hiId, byte[] data)
        {
            Log.Message("DataFetchingService DataReceived from HI : " + hiId + " from characteristic " + uuid);
            try
            {
                Log.Message(string.Format("ReceivedFrame : Received number of bytes : {0}", data.Count()));
                Log.Message("ReceivedFrame : bytes : " + BitConverter.ToString(data));

                // An empty array throws here; the catch block turns that into a failed read.
                var frameNumber = (int) data[0];
                byte[] framedata = data.Skip(1).ToArray();

                Log.Message(string.Format("ReceivedFrame : Received Frame number : {0}", frameNumber));

                // A repeated or out-of-order frame is ignored, and the read keeps waiting for the
                // expected index.
                if (_frameToBeCollected == frameNumber)
                {
                    _dataInputBuffer.AddRange(framedata);
                    _frameToBeCollected++;
                    if (_numberOfFrames == _frameToBeCollected)
                    {
                        if (_configFileChar != null)
                        {
                            _bleAdapter.StopNotify(_configFileChar);
                        }

                        _taskCompletionSource.TrySetResult(_dataInputBuffer.Take(_numberOfValidBytes).ToArray());
                    }
                    else
                    {
                        GetFrame(_currentFileType, _frameToBeCollected);
                    }
                }
            }
            catch (Exception ex)
            {
                // Cleanup comes first, then the pending read is faulted so the awaiting method
                // rethrows.
                Dispose();
                _taskCompletionSource.TrySetException(new DataFetchingException("Exception occured in ConfigFileDataReceived", ex));
            }
        }

        /// <summary>
        /// Null or empty notifications are logged and ignored. Frames 0 to 3 are appended, each
        /// followed by a request for the next frame. Frame 4 completes the read only if its
        /// operation timer is newer than the stored one; the notification itself stays active until
        /// UnregisterFb4HNotification.
        /// </summary>
        private void Fb4HDataReceived(string uuid, string hiId, byte[] data)
        {
            Log.Message("DataFetchingService Fb4HDataReceived from HI : " + hiId + " from characteristic " + uuid);
            try
            {
                if (data != null && data.Length > 0)
                {
                    Log.Message(string.Format("ReceivedFrame : Received number of bytes : {0}", data.Count()));
                    Log.Message("ReceivedFrame : bytes : " + BitConverter.ToString(data));

                    var frameNumber = (int) data[0];
                    byte[] framedata = data.Skip(1).ToArray();
                    data = null;

                    Log.Message(string.Format("ReceivedFrame : Received Frame number : {0}", frameNumber));
                    if (frameNumber == _frameToBeCollected)
                    {
                        //FB4H protocol has 5 Frames: F0 --> F4
                        if (NumberOfFitbitFrames - 1 == frameNumber)
                        {
                            //operation timer is in the last 3 bytes of the frame. index = length - 3
                            var operationTimerdata = framedata.Skip(framedata.Length - 3).ToArray();
                            // The three trailing bytes are reversed before conversion; for
                            // example, trailing bytes 01 02 03 are passed to ByteArrayToInt as 03
                            // 02 01.
                            var operationTimerValue = new byte[3];
                            operationTimerValue[0] = operationTimerdata[2];
                            operationTimerValue[1] = operationTimerdata[1];
                            operationTimerValue[2] = operationTimerdata[0];
                            var operationTimer = _answerParserUtils.ByteArrayToInt(operationTimerValue);

                            // If the timer is not newer, _frameToBeCollected stays at 4. Later
                            // frame-4 notifications are checked again, and otherwise the read ends
                            // by timeout.
                            if (operationTimer > _lastKnownOperationTimer)
                            {
                                _dataInputBuffer.AddRange(framedata);
                                Log.Message(string.Format("Fb4h : Added frame {0} to the buffer", frameNumber));
                                Log.Message(string.Format("Fb4h : Buffer length {0}", _dataInputBuffer.Count()));
                                Log.Message("Fb4h : Collected all required frames");

                                _taskCompletionSource.TrySetResult(
                                    _dataInputBuffer.Take(_numberOfValidBytes).ToArray());
                            }
                            else
                            {
                                Log.Message("Fb4h : Ignored the frame data as it is not valid");
                            }
                        }
                        else
                        {
                            // Intermediate frames are appended in order, so the buffer holds the
                            // frame payloads back to back.
                            _dataInputBuffer.AddRange(framedata);
                            Log.Message(string.Format("Fb4h : Added frame {0} to the buffer", frameNumber));
                            Log.Message(string.Format("Fb4h : Buffer length {0}", _dataInputBuffer.Count()));
                            _frameToBeCollected++;
                            GetFrame(_currentFileType, _frameToBeCollected);
                        }
                    }
                }
                else
                {
                    Log.Message("Fb4h : Invalid frame data received");
                }
            }
            catch (Exception ex)
            {
                Dispose();
                _taskCompletionSource.TrySetException(new DataFetchingException("Exception occured in Fb4HDataReceived", ex));
            }
        }

        /// <summary>
        /// Cancelling runs the callback registered by the read methods, which faults a read that is
        /// still pending. It also stops and forgets the config notification. Exceptions are
        /// swallowed so that catch blocks calling this method still reach their own throw or
        /// TrySetException.
        /// </summary>
        private void Dispose()
        {
            try
            {
                if (_cancellationToken != null)
                {
                    _cancellationToken.Cancel();
                }

                if (_configFileChar != null)
                {
                    _bleAdapter.StopNotify(_configFileChar);
                }
                _configFileChar = null;
            }
            catch (Exception)
            {
            }
        }

        #endregion


        #region Resolve dependencies

        /// <summary>
        /// Resolves the command processor from Locator.Current only once, and only when a frame is
        /// first requested.
        /// </summary>
        private void ResolveContainerObjects()
        {
            ILocator locator = Locator.Current;

            if (_commandProcessor == null)
            {
                _commandProcessor = locator.Resolve<ICommandProcessor>();
            }
        }

        /// <summary>
        /// Compares the device id string exactly with the configured left and right RF addresses;
        /// an id that matches neither gives None.
        /// </summary>
        private EnumEarSide GetEarSide(string hiId)
        {
            if (hiId.Equals(_configurationManager.RfAddressLeft)) return EnumEarSide.Left;
            if (hiId.Equals(_configurationManager.RfAddressRight)) return EnumEarSide.Right;
            return EnumEarSide.None;
        }

        #endregion
    }
}
