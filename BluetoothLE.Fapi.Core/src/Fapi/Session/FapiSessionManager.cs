/*
 * Opens and closes FAPI sessions per BLE device and listens on the FAPI response characteristic
 * for the device's session replies. StartFapiSession writes an open request carrying the session's
 * random number, registers the session and a pending task under the device, then waits until the
 * handler completes that task on a SUCCESS reply or a five-second timer faults it.
 * CloseFapiSession unregisters the session and writes an END_SESSION command with its token. The
 * two dictionaries, keyed by device, are shared by these methods and the handler.
 */
using BluetoothLE.Core.BusinessLayer.Communication;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Fapi.Session
{
    public class FapiSessionManager : IFapiSessionManager
    {
        private const int FapiSessionTimeout = 5000;

        private const string FapiServiceUuid = "D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2";
        private const string FapiRequestUuid = "C8F723DA-21B2-45B8-87F8-BD49A13EFF49";
        private const string FapiResponseUuid = "C8F7690C-21B2-45B8-87F8-BD49A13EFF49";

        private IDictionary<IDevice, FapiSession> _ongoingFapiSessions;
        private IDictionary<IDevice, TaskCompletionSource<FapiSession>> _fapiSessionTasks;

        private readonly IBleAdapter _bleAdapter;

        public FapiSessionManager(IBleAdapter bleAdapter)
        {
            _ongoingFapiSessions = new Dictionary<IDevice, FapiSession>();
            _fapiSessionTasks = new Dictionary<IDevice, TaskCompletionSource<FapiSession>>();

            _bleAdapter = bleAdapter;
        }

        public async Task<FapiSession> StartFapiSession(IDevice device)
        {
            // A second call for the same device returns the registered session, even while its
            // open request is still waiting for a reply.
            if (_ongoingFapiSessions.ContainsKey(device))
            {
                return _ongoingFapiSessions[device];
            }

            var session = new FapiSession();

            // The open request is four zero bytes followed, from index 4, by the session's random
            // number.
            var fapiRequestCommandData = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            session.SessionNumber.CopyTo(fapiRequestCommandData, 4);

            var taltalinFapiService = await _bleAdapter.GetService(device, FapiServiceUuid);
            var fapiRequestCharacteristic = await _bleAdapter.GetCharacteristic(taltalinFapiService, FapiRequestUuid);
            var fapiResponseCharacteristic = await _bleAdapter.GetCharacteristic(taltalinFapiService, FapiResponseUuid);

            // Because the handler is a method group of this instance, the removal first drops any
            // earlier subscription by this manager, so the handler runs once per notification.
            fapiResponseCharacteristic.ValueUpdated -= FapiResponseReceived;
            fapiResponseCharacteristic.ValueUpdated += FapiResponseReceived;

            // Turns on notifications so that ValueUpdated fires; FapiRequestManager's answers
            // arrive through these same notifications.
            await fapiResponseCharacteristic.StartUpdatesAsync();

            var sessionTcs = new TaskCompletionSource<FapiSession>();

            if (_fapiSessionTasks.ContainsKey(device))
            {
                _fapiSessionTasks.Remove(device);
            }

            // Any older pending task for the device is replaced, so only the newest start can be
            // completed by the handler.
            _fapiSessionTasks.Add(device, sessionTcs);
            _ongoingFapiSessions.Add(device, session);

            try
            {
                // The same token cancels the write and, after 5000 ms, faults the pending task, so
                // the limit covers both the write and the reply.
                var ctsTimeout = new CancellationTokenSource(FapiSessionTimeout);
                ctsTimeout.Token.Register(() =>
                {
                    if (!sessionTcs.Task.IsCompleted)
                    {
                        sessionTcs.TrySetException(new Exception("Timeout getting Fapi session"));
                    }
                });

                await fapiRequestCharacteristic.WriteAsync(fapiRequestCommandData, ctsTimeout.Token);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                sessionTcs.TrySetException(e);
            }

            try
            {
                return await sessionTcs.Task;
            }
            catch
            {
                // Removes the session only if it is still the one this call registered, which
                // leaves a newer session for the device in place.
                if (_ongoingFapiSessions.ContainsKey(device) && _ongoingFapiSessions[device] == session)
                {
                    _ongoingFapiSessions.Remove(device);
                }
                throw;
            }
        }

        public async Task CloseFapiSession(IDevice device)
        {
            if (!_ongoingFapiSessions.ContainsKey(device))
            {
                return;
            }

            var session = _ongoingFapiSessions[device];
            // The session is removed before the write, so a following StartFapiSession can create
            // a new one even if sending the close fails; write failures are only logged.
            _ongoingFapiSessions.Remove(device);

            Log.Message("Closing session: " + BitConverter.ToString(session.SessionNumber));
            var taltalinFapiService = await _bleAdapter.GetService(device, FapiServiceUuid);
            var fapiRequestCharacteristic = await _bleAdapter.GetCharacteristic(taltalinFapiService, FapiRequestUuid);

            var closeSessionCommand = new byte[4] { (byte)FapiRequestCodes.END_SESSION, session.Token, 0x00, 0x00 };
            session.Expired(session.Token);
            try
            {
                await fapiRequestCharacteristic.WriteAsync(closeSessionCommand);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        private void FapiResponseReceived(object sender, CharacteristicUpdatedEventArgs e)
        {
            var fapiRawData = e.Characteristic.Value;
            var device = e.Characteristic.Service.Device;
            var fapiResponseCharacteristic = e.Characteristic;

            var fapiResponseCode = fapiRawData[0];
            Log.Message($"Received FAPI Response: [{fapiRawData.Length}] {BitConverter.ToString(fapiRawData)}");

            // Codes not listed, including the answer codes handled by FapiRequestManager on the
            // same characteristic, fall through with no action.
            switch (fapiResponseCode)
            {
                case (byte)FapiResponseCodes.SUCCESS:
                {
                    // A session reply is exactly 8 bytes, with the token at index 1 and the echoed
                    // number at indexes 4 to 7.
                    if (fapiRawData.Length != 8)
                    {
                        return;
                    }
                    if (!_fapiSessionTasks.ContainsKey(device))
                    {
                        return;
                    }

                    var tcs = _fapiSessionTasks[device];
                    // A task that has already finished, for example through the timeout, is not
                    // completed again.
                    if (tcs.Task.IsCompleted || tcs.Task.IsCanceled || tcs.Task.IsFaulted)
                    {
                        return;
                    }

                    _fapiSessionTasks.Remove(device);

                    var session = _ongoingFapiSessions[device];

                    Log.Message("FAPI Session started: " + BitConverter.ToString(session.SessionNumber));
                    // The task completes with the session even when Validate finds a different
                    // number; that case shows only as IsValid being false, which
                    // FapiRequestManager checks before sending.
                    session.Validate(fapiRawData);

                    tcs.TrySetResult(session);
                    break;
                }

                case (byte)FapiResponseCodes.DEVICE_BUSY:
                case (byte)FapiResponseCodes.SESSION_ALREADY_OPEN:
                {
                    // A 4-byte busy or already-open reply drops the device's session and stops
                    // listening; Expired marks the session as ended only if the token at index 1
                    // matches its own.
                    if (e.Characteristic.Value.Length == 4)
                    {
                        if (_ongoingFapiSessions.ContainsKey(device))
                        {
                            var session = _ongoingFapiSessions[device];
                            _ongoingFapiSessions.Remove(device);

                            session.Expired(fapiRawData[1]);
                        }

                        Log.Message("FAPI " + (FapiResponseCodes)fapiResponseCode + ": " + BitConverter.ToString(fapiRawData));
                        fapiResponseCharacteristic.StopUpdatesAsync();
                        fapiResponseCharacteristic.ValueUpdated -= FapiResponseReceived;
                    }
                    break;
                }
            }
        }
    }
}
