/*
 * Reads a hearing aid's configuration checksum and its configuration file through GATT
 * characteristics. GetCrcAsync reads a 4-byte value and turns it into an int.
 * GetConfigurationAsync subscribes to frame notifications and requests frame 0. Each accepted
 * frame triggers a request for the next until frame 3 arrives, and the assembled bytes are then
 * passed to the parser along with the side's brand. Completion, cancellation and timeout compete
 * to settle one TaskCompletionSource, and whichever comes first wins.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.HiService;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.ConfigurationManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal class ConfigFileReader : IConfigFileReader
    {
        private readonly IConfigFileParser _configFileParser;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        /// <summary>
        /// Frames are numbered 0 to 3, so a full file is four frames.
        /// </summary>
        private const int LastFrame = 3;  // First frame corresponds to number 0

        public ConfigFileReader(IConfigFileParser configFileParser, IAdvancedCommandProtocol advancedCommandProtocol)
        {
            _configFileParser = configFileParser;
            _advancedCommandProtocol = advancedCommandProtocol;
        }

        public async Task<int> GetCrcAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var data = await hearingSystem.GetHearingAidInternal(side).ReadAsync(ConfigurationCheck.Characteristic, cancellationToken, nameof(GetCrcAsync));

            // Any length other than exactly four bytes, or no data, is rejected.
            if (data.Data == null || data.Data.Length != 4)
            {
                throw new InvalidValueException("CRC must be 4 bytes.");
            }

            // Reversing before BitConverter reads the bytes most-significant first on a
            // little-endian host. Example: 00 00 12 34 becomes 34 12 00 00, which gives 0x1234 =
            // 4660.
            return BitConverter.ToInt32(data.Data.Reverse().ToArray(), 0);
        }

        public async Task<Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration> GetConfigurationAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            Log.Message("Reading Config File", hearingSystem.ToString(side));

            var cancellationTokenRegistration = default(CancellationTokenRegistration);
            var timeoutRegistration = default(CancellationTokenRegistration);
            try
            {
                // Setup CancellationTokens
                var taskCompletionSource = new TaskCompletionSource<byte[]>();
                // Cancellation faults the task, so the await below throws
                // OperationCanceledException. TrySet lets only the first outcome take effect.
                cancellationTokenRegistration = cancellationToken.Register(() =>
                {
                    taskCompletionSource.TrySetException(new OperationCanceledException());
                });
                // Fires once Options.ConfigFileTimeout has elapsed, faulting the task unless a
                // result or cancellation came first.
                timeoutRegistration = new CancellationTokenSource(Options.ConfigFileTimeout).Token.Register(() =>
                {
                    taskCompletionSource.TrySetException(new OperationExceededTimeoutException("Reading config file exceed timeout."));
                });

                // Read frames starting at frame 0
                var configData = new byte[75];
                // The notification handler captures this variable and advances it as frames
                // arrive.
                var expectedFrame = 0;
                await hearingSystem.GetHearingAidInternal(side).SubscribeAsync(ConfigurationFile.Characteristic, (sender, eventArgs) =>
                    {
                        // Validate frame
                        if (eventArgs.Data == null) return;
                        // A frame is one frame-number byte plus 18 or 19 payload bytes.
                        if (eventArgs.Data.Length < 19 || eventArgs.Data.Length > 20) return;
                        // Duplicate or out-of-order frames are dropped silently. No next request
                        // is sent for them, so the read then ends only by a later matching frame,
                        // cancellation or timeout.
                        if (eventArgs.Data[0] != expectedFrame) return;
                        
                        // Framenumber (1 byte) + up to 19 bytes new data
                        var frameNumber = eventArgs.Data[0];
                        // Payload goes to offset 19 × frame number. For example, frame 2 starts at
                        // index 38.
                        Array.Copy(eventArgs.Data, 1, configData, 19 * frameNumber, eventArgs.Data.Length - 1);

                        // Continue with next frame
                        if (frameNumber != LastFrame)
                        {
                            expectedFrame = frameNumber + 1;
                            // The next frame is requested only after the current one is accepted,
                            // so frames arrive strictly one at a time.
                            _advancedCommandProtocol.RequestConfigFileFrameAsync((byte)expectedFrame, hearingSystem, side, cancellationToken).AsFireAndForget();
                        }
                        else taskCompletionSource.TrySetResult(configData);
                    }, cancellationToken, nameof(GetConfigurationAsync));
                // Request first frame (0)
                _advancedCommandProtocol.RequestConfigFileFrameAsync((byte)expectedFrame, hearingSystem, side, cancellationToken).AsFireAndForget();

                // Resumes when frame 3 is stored, or throws on cancellation or timeout.
                var data = await taskCompletionSource.Task;
                var brand = hearingSystem.DiscoveryInformationManager.GetBrand(side);
                return _configFileParser.ToConfiguration(data, brand);
            }
            finally
            {
                // Disposing both registrations stops their callbacks from touching the task after
                // the method has returned.
                timeoutRegistration.Dispose();
                cancellationTokenRegistration.Dispose();
            }
        }
    }
}
