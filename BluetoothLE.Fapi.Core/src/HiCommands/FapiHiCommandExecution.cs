/*
 * Runs each HiCommand of a HiCommandArgs by turning it into FAPI commands through the command
 * factory, sending them over BLE to the hearing aids of the requested ear side, and reporting one
 * processed result per HiCommand and hearing aid through the args' callback.
 * UseBleWrapperForExecution picks one of two paths. The wrapper path hands each request to the
 * selected hearing system's FAPI service manager. The legacy path frames the request itself,
 * writes it to a characteristic and waits for a notification answer that carries the matching
 * session token. In both paths the success flag is shared by all HiCommands of one call, so a
 * single failure marks every later result as not successful.
 */
using System;
using BluetoothLE.Fapi.Core.Fapi.Fragmentation;
using BluetoothLE.Fapi.Core.Fapi.Session;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Fapi.Core.Fapi;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using BluetoothLE.Fapi.Core.Security;
using System.Collections.Concurrent;
using System.Threading;

namespace BluetoothLE.Fapi.Core.HiCommands
{
    public class FapiHiCommandExecution : IHiCommandExecution
    {
        private readonly IFapiAuthenticationService _fapiAuthenticationService;
        private IHiCommandFactory<FapiHiCommandBase> _hiCommandFactory;
        private IFapiSessionManager _fapiSessionManager;
        private PairedHis _pairedHis;
        private Lazy<IBleAdapter> _bleAdapterLazy;
        /// <summary>
        /// Resolved from the locator on every access, so each read may return whatever wrapper is
        /// registered at that moment.
        /// </summary>
        private BleWrapper.Core.Contracts.IBleWrapper _bleWrapper => Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<BleWrapper.Core.Contracts.IBleWrapper>();

        public Channel SupportedChannel { get; } = new Channel(HiCommandChannels.BluetoothLowEnergy);

        /// <summary>
        /// Creating the lazy adapter can throw; the exception is logged and the getter returns null
        /// instead of passing it on.
        /// </summary>
        private IBleAdapter BleAdapter
        {
            get
            {
                try
                {
                    return _bleAdapterLazy.Value;
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                    return null;
                }
            }
        }

        /// <summary>
        /// Reply timeout in milliseconds of the legacy path; the FAPI service manager times the wrapper path.
        /// </summary>
        private int _fapiRequestTimeout = 10000;

        public bool UseBleWrapperForExecution { get; set; } = true;

        public FapiHiCommandExecution(IHiCommandFactory<FapiHiCommandBase> hiCommandFactory, IFapiSessionManager fapiSessionManager, PairedHis pairedHis, Lazy<IBleAdapter> bleAdapter, IFapiAuthenticationService fapiAuthenticationService)
        {
            _hiCommandFactory = hiCommandFactory;
            _fapiSessionManager = fapiSessionManager;
            _pairedHis = pairedHis;
            _bleAdapterLazy = bleAdapter;
            _fapiAuthenticationService = fapiAuthenticationService;
        }

        /// <summary>
        /// True when the factory has a FAPI command for every HiCommand of the args.
        /// </summary>
        public bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs)
        {
            // Null args give false, while an empty HiCommand list gives true because All over an
            // empty sequence is true.
            return hiCommandArgs != null && hiCommandArgs.HiCommand.All(hiCommand => _hiCommandFactory.HasCommand(hiCommand));
        }

        public async Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs)
        {
            // The flag is read once per call and defaults to true, so the wrapper path is used
            // unless a caller turns it off.
            if (UseBleWrapperForExecution)
                await ExecuteHiCommand_BleWrapper(hiCommandArgs);
            else
                await ExecuteHiCommand_LegacyPluginBle(hiCommandArgs);
        }

        /// <summary>
        /// Reports a single cancelled result for the first HiCommand with that command's ear side;
        /// an empty HiCommand list reports nothing.
        /// </summary>
        private void SetCancelled(HiCommandArgs<object> hiCommandArgs)
        {
            var firstHiCommand = hiCommandArgs.HiCommand.FirstOrDefault();

            if (firstHiCommand == null)
                return;

            Log.Message("hiCommandArgs was cancelled per user request.");

            var result = new HiCommandProcessedArgsBuilder<object>()
                        .WithProcessedCommand(firstHiCommand)
                        .WithProcessedEarSide(firstHiCommand.EarSide)
                        .WithIsCancelled()
                        .Build();

            hiCommandArgs.HiCommandProcessedCallback?.Invoke(result);
        }

        /// <summary>
        /// For each HiCommand it resolves the FAPI commands, picks the target hearing aids and
        /// sends every FAPI command to each aid in turn. It then invokes the callback once for that
        /// aid with the last deserialized value.
        /// </summary>
        private async Task ExecuteHiCommand_BleWrapper(HiCommandArgs<object> hiCommandArgs)
        {
            var preconditionsForExecutionPassed = true;
            // Declared outside all loops, so once it turns false it stays false for every later
            // hearing aid and HiCommand reported in this call.
            var commandExecutionSuccessful = true;

            foreach (var hiCommand in hiCommandArgs.HiCommand)
            {
                var fapiCommands = _hiCommandFactory.GetCommand(hiCommand);
                if (fapiCommands == null)
                {
                    // This throws before anything is sent for this HiCommand; results for earlier
                    // HiCommands have already gone to the callback.
                    throw new ArgumentOutOfRangeException($"Command could not be resolved for {hiCommand.GetType()}");
                }

                object commandResultValue = null;

                // The hearing system is read once per HiCommand and is used both for picking the
                // aids and for sending.
                var hearingSystem = _bleWrapper.SelectedHearingSystem;

                IList<BleWrapper.Core.Contracts.IBleHearingAid> hearingAids = new List<BleWrapper.Core.Contracts.IBleHearingAid>();

                // An ear side other than Left, Right or Both leaves the list empty, so nothing is
                // sent and no callback is made for that HiCommand.
                switch (hiCommand.EarSide)
                {
                    case Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Left: hearingAids.Add(hearingSystem.Left); break;
                    case Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Right: hearingAids.Add(hearingSystem.Right); break;
                    case Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Both: hearingAids = hearingSystem.HearingAids.ToList(); break;
                }

                foreach (var hearingAid in hearingAids)
                {
                    if (preconditionsForExecutionPassed)
                    {
                        // The same FAPI command objects are reused for each hearing aid, so their
                        // deserialized value and ErrorCode reflect the aid processed most
                        // recently.
                        foreach (var fapiCommand in fapiCommands)
                        {
                            // Cancellation is only checked between commands; it reports a single
                            // cancelled result for the first command and returns, so no further
                            // ears or commands get callbacks.
                            if (hiCommandArgs.CancellationToken.IsCancellationRequested)
                            {
                                SetCancelled(hiCommandArgs);
                                return;
                            }

                            var fapiRequest = fapiCommand.GetFapiRequest();
                            try
                            {
                                Log.Message($"Sending command of type {fapiCommand.GetType()} to side {hearingAid.Side} [{hearingAid}]");

                                // The FAPI service manager opens the session (and authenticates it)
                                // when needed, frames the request and fills its answer streams.
                                var writeError = !await hearingSystem.FapiServiceManager.WriteFapiDataAsync(hearingAid.Side, fapiRequest, hiCommandArgs.CancellationToken);

                                Log.Message($"Sending Failed? {writeError}");

                                // The failure is kept because the flag is combined with AND
                                // afterwards.
                                if (writeError)
                                    commandExecutionSuccessful = false;
                            }
                            catch (Exception ex)
                            {
                                // A throwing write reports a cancelled result for the first
                                // HiCommand and rethrows, which ends the whole call; callbacks
                                // already made are not undone.
                                SetCancelled(hiCommandArgs);
                                Log.Exception(ex);
                                throw;
                            }

                            try
                            {
                                commandResultValue = fapiCommand.Deserialize();
                                // A null ErrorCode counts as 0. For example, null keeps the flag
                                // as it was, while an ErrorCode of 5 sets it to false for the rest
                                // of the call.
                                commandExecutionSuccessful = commandExecutionSuccessful && (fapiCommand.ErrorCode ?? 0) == 0;
                                Log.Message($"FapiError code for execution: {fapiCommand.ErrorCode}; " +
                                            $"CommandExecution successful: {commandExecutionSuccessful};");
                            }
                            catch (Exception ex)
                            {
                                Log.Exception(ex);
                                // A deserialization failure marks the call as failed, but the loop
                                // goes on with the next FAPI command.
                                commandExecutionSuccessful = false;
                            }
                        }
                    }

                    // The aid's side is cast to the wrapper's Side enum and then converted to the
                    // foundation ear side used in the result.
                    var foundationEarSide = ((BleWrapper.Core.Side)hearingAid.Side).ToFoundationEarSide();

                    var hiCommandProcessedArgsBuilder = new HiCommandProcessedArgsBuilder<object>()
                        .WithProcessedCommand(hiCommand)
                        .WithCommandResultValue(commandResultValue)
                        .WithProcessedEarSide(foundationEarSide)
                        .WithProcessedHearingAid(hearingAid);

                    // Without this call the result is built without the successful-completion
                    // mark.
                    if (commandExecutionSuccessful)
                        hiCommandProcessedArgsBuilder = hiCommandProcessedArgsBuilder.WithCompletionSuccessful();

                    var hiCommandProcessedArgs = hiCommandProcessedArgsBuilder.Build();

                    hiCommandArgs.HiCommandProcessedCallback?.Invoke(hiCommandProcessedArgs);
                }

                commandResultValue = null;
            }
        }

        #region ExecuteHiCommand_LegacyPluginBle
        /// <summary>
        /// For each paired device of the ear side it first runs the connection check, then
        /// authentication if security is on. After that, each FAPI command gets an optional HMAC, a
        /// new session, a service and characteristic lookup, a framed write and a wait for the
        /// matching answer. The answer is then deserialized.
        /// </summary>
        private async Task ExecuteHiCommand_LegacyPluginBle(HiCommandArgs<object> hiCommandArgs)
        {
            var commandExecutionSuccessful = true;

            foreach (var hiCommand in hiCommandArgs.HiCommand)
            {
                var fapiCommands = _hiCommandFactory.GetCommand(hiCommand);
                if (fapiCommands == null)
                {
                    throw new ArgumentOutOfRangeException($"Command could not be resolved for {hiCommand.GetType()}");
                }

                object commandResultValue = null;

                var hiCommandEarSide = hiCommand.EarSide;

                // The devices come from the paired list for the HiCommand's ear side, and each one
                // gets its own callback.
                var pairedHis = _pairedHis.GetList(hiCommandEarSide);

                foreach (var device in pairedHis)
                {
                    // When this is true, sending is skipped, but the callback further down still
                    // runs for the device with the current value and flag.
                    var discardCommand = await EnsureDeviceConnected(hiCommandArgs, device);

                    // Only a device equal to RightHi counts as Right; any other device, including
                    // every device when RightHi is null, is treated as Left.
                    var currentEarSide = _pairedHis.RightHi?.Equals(device) ?? false
                        ? Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Right
                        : Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Left;

                    // Authentication happens only when security is enabled and that side has none
                    // yet, and the call blocks until it finishes.
                    if (!_fapiAuthenticationService.HasAuthentication(currentEarSide) && _fapiAuthenticationService.UseFapiSecurity)
                    {
                        _fapiAuthenticationService.Authenticate(currentEarSide).Wait();
                    }

                    if (!discardCommand)
                    {
                        foreach (var fapiCommand in fapiCommands)
                        {
                            Log.Message($"Executing command of type {fapiCommand.GetType()}");
                            var fapiData = fapiCommand.GetFapiData();

                            if (_fapiAuthenticationService.UseFapiSecurity)
                            {
                                // The HMAC is appended before the length is taken, so the frame
                                // below carries it as part of the payload.
                                fapiData = _fapiAuthenticationService.AppendHmac(currentEarSide, fapiData);
                            }

                            var fapiDataLength = fapiData.Length;

                            // Create new FapiSession
                            var fapiSession = await _fapiSessionManager.StartFapiSession(device);

                            // The service and both characteristics are looked up again by fixed
                            // identifiers for every FAPI command.
                            var fapiService = await BleAdapter.GetService(device, "D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2");
                            var fapiReuqestCharacteristic =
                                await BleAdapter.GetCharacteristic(fapiService, "C8F723DA-21B2-45B8-87F8-BD49A13EFF49");

                            var fapiResponseCharacteristic =
                                await BleAdapter.GetCharacteristic(fapiService, "C8F7690C-21B2-45B8-87F8-BD49A13EFF49");

                            // The frame is a 4-byte header followed by the payload. For example,
                            // 10 payload bytes give a 14-byte frame with the payload at offsets 4
                            // to 13.
                            byte[] fapiRequestData = new byte[fapiDataLength + 4];

                            Array.Copy(fapiData, 0, fapiRequestData, 4, fapiDataLength);

                            fapiRequestData[0] = (byte)FapiRequestCodes.FAPI_PROG_REQ;
                            // Byte 0 holds the request code, byte 1 the session token, and bytes 2
                            // and 3 are zero.
                            fapiRequestData[1] = fapiSession.Token;
                            fapiRequestData[2] = 0;
                            fapiRequestData[3] = 0;


                            var taskCompletionSource = new TaskCompletionSource<byte[]>();

                            // The null case is only logged and execution carries on.
                            if (fapiResponseCharacteristic == null)
                            {
                                Log.Error($"FapiResponseCharacteristic is null! Device connected state: {device.State}");
                            }

                            // Declared as null first so the lambda can refer to itself when it
                            // unsubscribes.
                            EventHandler<CharacteristicUpdatedEventArgs> responseHandler = null;
                            responseHandler = async (sender, e) =>
                            {

                                var fapiResponseData = e.Characteristic.Value;

                                byte fapiControlReadType = fapiResponseData[0];

                                Log.Message($"FAPI response received - FapiResonseCode: {fapiControlReadType}");
                                Log.Message($"FapiResponseData = {BitConverter.ToString(fapiResponseData)}");

                                // Notifications whose first byte is neither 2 nor 3 are ignored;
                                // the handler stays subscribed and the wait goes on.
                                if (fapiControlReadType != 2 && fapiControlReadType != 3)
                                {
                                    return;
                                }

                                byte sessionToken = fapiResponseData[1];
                                // Answers carrying another session's token are ignored in the same
                                // way, so the wait can still be completed by a later notification
                                // or by the timeout.
                                if (!fapiSession.ValidateSessionToken(sessionToken))
                                {
                                    Log.Warning("Received FAPI Answer for wrong session");
                                    return;
                                }

                                Log.Message($"FAPI Answer received, Length: {fapiResponseData.Length}");

                                // The handler unsubscribes and stops updates before it distributes
                                // the data, so later notifications are not processed for this
                                // request.
                                fapiResponseCharacteristic.ValueUpdated -= responseHandler;
                                await fapiResponseCharacteristic.StopUpdatesAsync();


                                int index = 0;
                                // The answer payload is the notification with its 4-byte header
                                // removed.
                                byte[] answerData = new byte[fapiResponseData.Length - 4];
                                Array.Copy(fapiResponseData, 4, answerData, 0, answerData.Length);
                                // Answer streams are filled in request order from one running
                                // index. For example, with 6 answer bytes and two streams of 4
                                // bytes, the first gets bytes 0 to 3 and the second only bytes 4
                                // and 5.
                                foreach (var fapiRequestProgramSlot in fapiCommand.GetFapiRequest().Data)
                                {
                                    foreach (var fapiDataItem in fapiRequestProgramSlot.Value.Data)
                                    {
                                        if (fapiDataItem is FapiRequestData)
                                        {
                                            var answerStream = ((FapiRequestData)fapiDataItem).AnswerStream;
                                            var answerStreamLength = answerStream.Length;

                                            if (answerStreamLength > answerData.Length - index)       // Workaround fix: Response data length too short!
                                            {
                                                answerStreamLength = answerData.Length - index;
                                            }

                                            Array.Copy(answerData, index, answerStream, 0, answerStreamLength);
                                            index += answerStreamLength;
                                        }
                                    }
                                }

                                // TrySetResult is used because the timeout may already have
                                // faulted the task, and then the first outcome stays.
                                taskCompletionSource.TrySetResult(answerData);
                            };

                            // Removing before adding keeps this handler from being attached twice
                            // to the characteristic.
                            fapiResponseCharacteristic.ValueUpdated -= responseHandler;
                            fapiResponseCharacteristic.ValueUpdated += responseHandler;
                            // Updates are started before the write so that an answer arriving
                            // right away is not missed.
                            await fapiResponseCharacteristic.StartUpdatesAsync();

                            try
                            {
                                // If no answer arrives within _fapiRequestTimeout milliseconds
                                // (10000 by default), the registered callback faults the pending
                                // task.
                                var fapiRequestTimeoutTokenSource = new CancellationTokenSource(_fapiRequestTimeout);
                                fapiRequestTimeoutTokenSource.Token.Register(() =>
                                {
                                    if (!taskCompletionSource.Task.IsCompleted)
                                    {
                                        taskCompletionSource.TrySetException(new Exception("Fapi request timed out"));
                                    }
                                });

                                Log.Message("Sending FAPI Command - " + BitConverter.ToString(fapiRequestData));
                                await BleAdapter.Write(fapiReuqestCharacteristic, fapiRequestData);
                            }
                            catch (Exception ex)
                            {
                                Log.Exception(ex);
                                // A failed write faults the task, so the await below throws as
                                // well.
                                taskCompletionSource.TrySetException(ex);
                                commandExecutionSuccessful = false;
                            }


                            // A timeout or a write failure makes this await throw, which ends the
                            // whole call with no callback for this device.
                            await taskCompletionSource.Task;

                            try
                            {
                                commandResultValue = fapiCommand.Deserialize();
                                // AND keeps an earlier failure sticky across later commands and
                                // ears, as in the wrapper path.
                                commandExecutionSuccessful = commandExecutionSuccessful && (fapiCommand.ErrorCode ?? 0) == 0;
                                Log.Message($"FapiError code for execution: {fapiCommand.ErrorCode}; " +
                                            $"CommandExecution successful: {commandExecutionSuccessful};");
                            }
                            catch (Exception ex)
                            {
                                Log.Exception(ex);
                                commandExecutionSuccessful = false;
                            }

                        }
                    }

                    // The reported ear side comes from matching the device id and is Unknown when
                    // it matches neither paired side.
                    var foundationEarSide = GetEarSide(device.Id.ToString());

                    var hiCommandProcessedArgsBuilder = new HiCommandProcessedArgsBuilder<object>()
                        .WithProcessedCommand(hiCommand)
                        .WithCommandResultValue(commandResultValue)
                        .WithProcessedEarSide(foundationEarSide);

                    if (commandExecutionSuccessful)
                        hiCommandProcessedArgsBuilder = hiCommandProcessedArgsBuilder.WithCompletionSuccessful();

                    var hiCommandProcessedArgs = hiCommandProcessedArgsBuilder.Build();

                    hiCommandArgs.HiCommandProcessedCallback?.Invoke(hiCommandProcessedArgs);
                }

                commandResultValue = null;
            }
        }

        /// <summary>
        /// A connected device returns false at once. If the device is disconnected and no issue
        /// callback is set, it also returns false, so sending goes ahead. Otherwise the callback's
        /// answer decides whether to discard the command and whether to check the connection state
        /// again.
        /// </summary>
        private async Task<bool> EnsureDeviceConnected(HiCommandArgs<object> hiCommandArgs, IDevice device)
        {
            bool discardCommand = false;
            bool retryExecution;
            do
            {
                retryExecution = false;
                // On retry the state is read again, so a device that reconnected in the meantime
                // leaves the loop with the discard value from the last callback.
                if (device.State != Plugin.BLE.Abstractions.DeviceState.Connected)
                {
                    var issueArgs = new HiCommandIssueArgsBuilder()
                                        .WithIssueCode(HiCommandIssueCodes.EarConnectionLost)
                                        .Build();

                    if (hiCommandArgs.HiCommandIssueCallback != null)
                    {
                        var issueResolveArgs = await hiCommandArgs.HiCommandIssueCallback(issueArgs);
                        discardCommand = issueResolveArgs.DiscardCommand;
                        retryExecution = issueResolveArgs.RetryExecution;
                    }
                }
            } while (retryExecution);

            return discardCommand;
        }

        /// <summary>
        /// Matches by comparing id strings. When a paired side is missing it is compared against an
        /// empty string instead, which a real id does not equal.
        /// </summary>
        private Foundation.Core.BusinessLayer.Configuration.EnumEarSide GetEarSide(string hiId)
        {
            if (hiId.Equals(_pairedHis.LeftHi?.Id.ToString() ?? string.Empty))
                return Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Left;
            if (hiId.Equals(_pairedHis.RightHi?.Id.ToString() ?? string.Empty))
                return Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Right;
            return Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Unknown;
        }
        #endregion
    }
}
