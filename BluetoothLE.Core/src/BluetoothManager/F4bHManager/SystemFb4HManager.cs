/*
 * Reads fb4h data from the left or right hearing aid of a hearing system and watches both sides
 * for a flag saying new data exists. ReadFitBitDataAsync subscribes to the given aid's fb4h data
 * characteristic, requests frame 0 and waits; OnFitBitDataReceived stores each frame in a shared
 * 93-byte buffer and asks the same aid for the next until frame 4 completes the task. The result
 * is parsed, stored on the aid and in the property for its side. StartUpdateAsync and
 * StopUpdatesAsync add and remove the active program info handlers on whichever sides exist.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BleWrapper.Core;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.FitBitInformation;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.F4bHManager
{
    /// <summary>
    /// Handles reading and writing fb4h from/to system
    /// </summary>
    public class SystemFb4HManager : ISystemFb4HManager
    {
        private TaskCompletionSource<byte[]> _taskCompletionSource;
        private CancellationTokenSource _cancellationTokenSource;
        private byte[] _fb4HData;
        /// <summary>
        /// Shared by every read, together with the buffer and completion source, so reads for left
        /// and right must run one after the other, not at once.
        /// </summary>
        private int _receivedFramesCounter;
        private readonly Fb4HParser _fb4HParser;
        private HearingSystem HearingSystem { get; }

        /// <summary>
        /// Set only by a finished ReadFitBitDataAsync for a left aid; null until then.
        /// </summary>
        public List<FitBitInformation> FitBitInformationLeft { get; private set; }
        public List<FitBitInformation> FitBitInformationRight { get; private set; }

        /// <summary>
        /// Carries which side reported new fb4h data when FitBitDataChanged is raised.
        /// </summary>
        public class FitBitArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public bool NewFitBitDataAvailable { get; internal set; }

            public FitBitArgs(Side side, bool newFitBitDataAvailable)
            {
                Side = side;
                NewFitBitDataAvailable = newFitBitDataAvailable;
            }
        }

        private event EventHandler<FitBitArgs> FitBitDataChanged;

        /// <summary>
        /// Milliseconds, two minutes, after which a read still missing frame 4 fails.
        /// </summary>
        private int _readTimeout = 120000;

        protected internal SystemFb4HManager(HearingSystem hearingSystem, Fb4HParser fb4HParser)
        {
            HearingSystem = hearingSystem;

            _fb4HParser = fb4HParser;
        }

        /// <summary>
        /// Starts Reading and Parsing process of Fb4H. Error if Reading and Parsing failed.
        /// </summary>
        /// <param name="hearingAid">The hearingAid the FitBitData shall be read from</param>
        public async Task<List<FitBitInformation>> ReadFitBitDataAsync(HearingAid hearingAid)
        {
            _fb4HData = new byte[93];
            _receivedFramesCounter = 0;
            await hearingAid.Subscribe(Characteristics.HiServiceFb4HData, OnNotificationReceive);
            _taskCompletionSource = new TaskCompletionSource<byte[]>();
            _cancellationTokenSource = new CancellationTokenSource(_readTimeout);
            // If frame 4 has not completed the task when the timeout fires, the task is faulted
            // and the await below throws, leaving the aid subscribed.
            _cancellationTokenSource.Token.Register(() =>
            {
                if (_taskCompletionSource.Task.IsCompleted)
                    return;

                Log.Error("Did not read fb4h data in time.", LogChannels.BleWrapper);
                _taskCompletionSource.TrySetException(new Exception("Did not read fb4h data in time."));
            });

            // Only frame 0 is requested here; later frames are requested from the notification
            // handler.
            await GetCurrentFb4HData(hearingAid);
            await _taskCompletionSource.Task;
            await hearingAid.Unsubscribe(Characteristics.HiServiceFb4HData, OnNotificationReceive);

            // The aid's property is set before the side check, so an aid that is neither left nor
            // right still gets its data before the exception below.
            hearingAid.FitBitInformation =  ParseAndSetFitBitData(_taskCompletionSource.Task.Result);

            // The side decides which cached list is updated; the returned list is the same object
            // stored on the aid.
            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    FitBitInformationLeft = hearingAid.FitBitInformation;
                    return FitBitInformationLeft;
                case Side.Right:
                    FitBitInformationRight = hearingAid.FitBitInformation;
                    return FitBitInformationRight;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public async Task StartUpdateAsync()
        {
            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Handlers are dropped before unsubscribing, so a program info notification arriving
            // meanwhile raises nothing.
            FitBitDataChanged = null;
            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs e)
        {
            // Only notifications whose classifier flag marks new fb4h data raise the event; the
            // event says data can be read but does not read it.
            if (!e.HearingAid.ActiveProgramInformation.Classifier.Fb4HNewData)
                return;
            Log.Message("New FitBitData available for left Hearing Aid.", LogChannels.BleWrapper);
            FitBitDataChanged?.Invoke(this, new FitBitArgs(Side.Left, true));
        }

        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs e)
        {
            if (!e.HearingAid.ActiveProgramInformation.Classifier.Fb4HNewData)
                return;
            Log.Message("New FitBitData available for right Hearing Aid.", LogChannels.BleWrapper);
            FitBitDataChanged?.Invoke(this, new FitBitArgs(Side.Right, true));
        }


        private void OnNotificationReceive(object sender, CharacteristicChangeEventArgs args)
        {
           // The aid that sent the frame is passed on so the next frame is requested from that
           // same aid.
           OnFitBitDataReceived(args.HearingAid, args.Data);
        }

        private void OnFitBitDataReceived(HearingAid hearingAid, byte[] data)
        {
            // Frames must arrive in order; one with an unexpected number is ignored and the read
            // keeps waiting.
            if (data == null || data[0] != _receivedFramesCounter)
                return;

            var frameNumber = data[0];
            // Frames 0 to 3 must be 20 bytes, frame 4 must be 18, or the frame is skipped.
            if (frameNumber == 4 ? data.Length != 18 : data.Length != 20)
                return;

            // The payload of frame n goes to offset n * 19, for example frame 3 to offset 57; frame
            // 4 carries the last 17 bytes of the 93.
            Array.Copy(data, 1, _fb4HData, frameNumber*19, data.Length - 1);
            _receivedFramesCounter++;
            // Frame 4 resets the counter for the next read and hands the filled buffer to the
            // waiting read.
            if (frameNumber == 4)
            {
                _receivedFramesCounter = 0;
                _taskCompletionSource.TrySetResult(_fb4HData);
            }
            else if (frameNumber < 4)
            {
                // Started on the thread pool without awaiting, since the handler is synchronous;
                // the counter already holds the next frame number.
                Task.Run(async () => { await GetCurrentFb4HData(hearingAid, (byte) _receivedFramesCounter); });
            }
        }

        private List<FitBitInformation> ParseAndSetFitBitData(byte[] data)
        {
            if (data.Length != 93)
                return null;
            // The cast throws unless the parser returns a List<Fb4HPackage>.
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

            // Unlike the single-aid manager, this does not store the list; ReadFitBitDataAsync
            // assigns it to the aid.
            return fitBitInfoList;
        }

        /// <summary>
        /// Sends the five-byte request on the given aid's advanced control characteristic; the last
        /// byte selects the frame, 0 by default.
        /// </summary>
        private async Task GetCurrentFb4HData(HearingAid hearingAid, byte frameNumber = 0x00)
        {
            byte[] getFb4HDataCommand = new byte[]
            {
                0x27,
                0x09,
                0x00,
                0x00,
                frameNumber
            };
            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, getFb4HDataCommand);
        }

    }
}
