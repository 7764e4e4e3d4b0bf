/*
 * Reads a 93-byte fb4h block from one hearing aid in five frames and turns it into a list of
 * FitBitInformation kept on that hearing aid. ReadAndSetFitBitData subscribes to the fb4h data
 * characteristic, asks for frame 0, then waits on a task completion source. OnNotificationReceive
 * copies each frame into a shared buffer and requests the next until frame 4 completes the task.
 * Buffer, counter and completion source are instance fields, so reads on one instance must not
 * overlap.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BleWrapper.Core.Models;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.FitBitInformation;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.F4bHManager
{
    /// <summary>
    /// Handles reading and writing fb4h from/to system
    /// </summary>
    [Obsolete("Use SystemFb4HManager instead")]
    public class Fb4HManager
    {
        private TaskCompletionSource<byte[]> _taskCompletionSource;
        private System.Threading.CancellationTokenSource _cancellationTokenSource;
        private byte[] _fb4HData;
        /// <summary>
        /// Number of the frame expected next; a notification whose first byte differs is dropped,
        /// so frames are taken only in order 0 to 4.
        /// </summary>
        private int _receivedFramesCounter;
        private readonly Fb4HParser _fb4HParser;
        public HearingAid HearingAid { get; }

        /// <summary>
        /// Milliseconds, two minutes, before an unfinished read is failed.
        /// </summary>
        private int _readTimeout = 120000;

        protected internal Fb4HManager(HearingAid hearingAid, Fb4HParser fb4HParser)
        {
            HearingAid = hearingAid;

            _fb4HParser = fb4HParser;
        }

        public async Task<List<FitBitInformation>> ReadAndSetFitBitData()
        {
            _fb4HData = new byte[93];
            _receivedFramesCounter = 0;

            await HearingAid.Subscribe(Characteristics.HiServiceFb4HData, OnNotificationReceive);
            _taskCompletionSource = new TaskCompletionSource<byte[]>();
            _cancellationTokenSource = new System.Threading.CancellationTokenSource(_readTimeout);
            // On timeout this faults the task unless frame 4 already completed it, so the await
            // below then throws.
            _cancellationTokenSource.Token.Register(() =>
            {
                if (_taskCompletionSource.Task.IsCompleted)
                    return;

                Log.Error("Did not read fb4h data in time.", LogChannels.BleWrapper);
                _taskCompletionSource.TrySetException(new Exception("Did not read fb4h data in time."));
            });
            // Only frame 0 is requested here; every later request is sent from the notification
            // handler.
            await GetCurrentFb4HData();
            await _taskCompletionSource.Task;
            await HearingAid.Unsubscribe(Characteristics.HiServiceFb4HData, OnNotificationReceive);

            return ParseAndSetFitBitData(_taskCompletionSource.Task.Result);
        }


        private void OnNotificationReceive(object sender, CharacteristicChangeEventArgs args)
        {
            var data = args.Data;
            if (data == null || data[0] != _receivedFramesCounter)
                return;

            var frameNumber = data[0];
            // Frames 0 to 3 must be 20 bytes (frame number plus 19 data bytes), frame 4 must be
            // 18; a frame of another length is ignored and the counter stays, so the read waits
            // for a correct one or the timeout.
            if (frameNumber == 4 ? data.Length != 18
                : data.Length != 20)
                return;

            // Frame n is stored at offset n * 19, so frame 4's 17 bytes land at offset 76 and fill
            // the 93-byte buffer.
            Array.Copy(data, 1, _fb4HData, frameNumber * 19, data.Length - 1);
            _receivedFramesCounter++;
            if (frameNumber == 4)
            {
                _receivedFramesCounter = 0;
                _taskCompletionSource.TrySetResult(_fb4HData);
            }
            else if (frameNumber < 4)
            {
                // The handler is synchronous, so the write for the next frame, numbered by the
                // already incremented counter, is started on the thread pool and not awaited.
                Task.Run(async () => { await GetCurrentFb4HData((byte)_receivedFramesCounter); });
            }
        }

        private List<FitBitInformation> ParseAndSetFitBitData(byte[] data)
        {
            if (data.Length != 93)
                return null;
            // The parser result must be a List<Fb4HPackage> or this cast throws; each package is
            // then copied field by field.
            List<Fb4HPackage> packages = (List<Fb4HPackage>)_fb4HParser.ParseFb4H(data);
            List<FitBitInformation> fitBitInfoList = new List<FitBitInformation>();
            for (int i = 0; i < packages.Count; i++)
            {
                fitBitInfoList.Add(
                new FitBitInformation
                {
                    OperationTimeCounter = packages[i].OperationTimeCounter,
                    OwnVoiceRaw = packages[i].OwnVoiceRaw,
                    Wind = packages[i].Wind,
                    Class6Raw = packages[i].Class6Raw,
                    Class5Raw = packages[i].Class5Raw,
                    Class4Raw = packages[i].Class4Raw,
                    Class3Raw = packages[i].Class3Raw,
                    Class2Raw = packages[i].Class2Raw,
                    Class1Raw = packages[i].Class1Raw,
                    LevelMax = packages[i].LevelMax,
                    LevelMean = packages[i].LevelMean
                });
            }

            HearingAid.FitBitInformation = fitBitInfoList;
            return HearingAid.FitBitInformation;
        }

        /// <summary>
        /// Only the last byte of the five-byte request varies; it names the frame to fetch.
        /// </summary>
        private async Task GetCurrentFb4HData(byte frameNumber = 0x00)
        {
            byte[] getFb4HDataCommand = new byte[]
            {
                0x27,
                0x09,
                0x00,
                0x00,
                frameNumber
            };
            await HearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, getFb4HDataCommand);
        }
    }
}
