/*
 * Reads the fit bit block from one hearing aid frame by frame and hands the assembled bytes to the
 * parser. It subscribes to the data characteristic, requests frame 0, and each accepted frame
 * requests the next one until frame 4 completes the buffer. The wait ends with the parsed data,
 * with an OperationCanceledException when the caller's token fires, or with a timeout exception
 * once Options.FitBitTimeout elapses.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.HiService;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using BleWrapper.Core.Models;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.FitBitDataManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal class FitBitDataReader : IFitBitDataReader
    {
        private const int LastFrame = 4;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFitBitDataParser _fitBitDataParser;

        public FitBitDataReader(IFitBitDataParser fitBitDataParser, IAdvancedCommandProtocol advancedCommandProtocol)
        {
            _fitBitDataParser = fitBitDataParser;
            _advancedCommandProtocol = advancedCommandProtocol;
        }

        public async Task<List<FitBitData>> GetFitBitDataAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var taskCompletionSource = new TaskCompletionSource<byte[]>();

            // Both registrations fault the same completion source, and the using blocks detach
            // them once the read has finished.
            using (cancellationToken.Register(() => { taskCompletionSource.TrySetException(new OperationCanceledException()); }))
            using (new CancellationTokenSource(Options.FitBitTimeout).Token.Register(() => { taskCompletionSource.TrySetException(new OperationExceededTimeoutException("Reading fit bit exceed timeout.")); }))
            {
                // Frames 0 to 3 carry 19 payload bytes each (offsets 0 to 75), and the last frame
                // carries 17 more, making 93 bytes, which matches what the parser reads.
                var fitBitData = new byte[LastFrame * 19 + 17]; // The last frame is smaller.

                var expectedFrame = 0;
                await hearingSystem.GetHearingAidInternal(side).SubscribeAsync(Fb4HData.Characteristic, (sender, eventArgs) =>
                {
                    var data = eventArgs.Data;

                    if (data == null)
                    {
                        return;
                    }

                    // Frames must be 18 to 20 bytes long, a frame-number byte plus 17 to 19
                    // payload bytes; anything else is dropped.
                    if (data.Length < 18 || data.Length > 20)
                    {
                        return;
                    }

                    // Frames that arrive out of order or repeated are dropped, so only the frame
                    // that was just requested is accepted.
                    if (data[0] != expectedFrame)
                    {
                        return;
                    }

                    var frame = data[0];
                    // The leading frame number is skipped and the payload goes to offset frame *
                    // 19, so frame 2 fills bytes 38 to 56.
                    Array.Copy(data, 1, fitBitData, frame * 19, data.Length - 1);
                    if (frame == LastFrame)
                    {
                        taskCompletionSource.TrySetResult(fitBitData);
                    }
                    else
                    {
                        expectedFrame = frame + 1;
                        // The next request is not awaited; if it is lost, the read ends only by
                        // cancellation or timeout.
                        _advancedCommandProtocol.RequestFitBitFrameAsync((byte)expectedFrame, hearingSystem, side, cancellationToken).AsFireAndForget();
                    }
                }, cancellationToken, nameof(GetFitBitDataAsync));

                // Sent after the subscription is in place so that frame 0's reply cannot arrive
                // before there is a listener for it.
                _advancedCommandProtocol.RequestFitBitFrameAsync((byte)expectedFrame, hearingSystem, side, cancellationToken).AsFireAndForget();

                var receivedData = await taskCompletionSource.Task;

                return _fitBitDataParser.ToFitBitData(receivedData);
            }
        }
    }
}
