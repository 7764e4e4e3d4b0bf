/*
 * Resolves the library's characteristic descriptors to Plugin.BLE characteristics on a connected
 * device, then reads, writes and starts or stops value updates on them. GetCharacteristicAsync is
 * the entry point for every operation. It returns a cached native characteristic, or walks the
 * device's services, discovers their characteristics through DiscoverNativeCharacteristics and
 * stores the match via FindNativeCharacteristic and AddCharacteristic. Each operation then takes
 * the per-device GATT semaphore from Options and awaits the native call together with a completion
 * source registered with the task helper for cancellation and timeout. In its finally it disposes
 * that registration and releases the semaphore. Failures are reported to the track helper without
 * being awaited and are then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using ICharacteristic = Plugin.BLE.Abstractions.Contracts.ICharacteristic;

namespace BleWrapper.Core.Internals.GattAccess
{
    internal class CharacteristicAccess : ICharacteristicAccess
    {
        private readonly ITaskHelper _taskHelper;
        private readonly IBleTrackHelper _bleTrackHelper;

        /// <summary>
        /// Cache from descriptor to native characteristic, keyed by the descriptor object alone.
        /// BleCharacteristic does not override Equals, so keys compare by reference, and the static
        /// descriptor instances are what make repeated lookups hit. Entries stay until CleanUp
        /// clears them.
        /// </summary>
        public Dictionary<IBleCharacteristic, ICharacteristic> Characteristics { get; }

        public CharacteristicAccess(IBleTrackHelper bleTrackHelper, ITaskHelper taskHelper)
        {
            Characteristics = new Dictionary<IBleCharacteristic, ICharacteristic>();

            _bleTrackHelper = bleTrackHelper;
            _taskHelper = taskHelper;
        }

        public void CleanUp()
        {
            Characteristics?.Clear();
        }

        /// <summary>
        /// Checks the token and the connection first, then returns a cached entry if one exists.
        /// Only on a miss does it require the device to have services and start discovery, so a
        /// cached characteristic is still returned when the device's service list is empty.
        /// </summary>
        public async Task<ICharacteristic> GetCharacteristicAsync(IBleCharacteristic characteristic, IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            ThrowIfDeviceIsNotConnected(bleDevice);

            if (Characteristics.ContainsKey(characteristic))
            {
                ICharacteristic result;
                Characteristics.TryGetValue(characteristic, out result);

                return result;
            }

            ThrowIfNoServiceIsAvailable(bleDevice);

            Log.Message($"Getting ICharacteristic for [{characteristic.Description}].", bleDevice.ToString());

            // Service ids are tried in descriptor order, and each one is compared with every
            // device service. For BatteryService, a device exposing only the service with Id2 gets
            // no match on the first outer pass and a match on the second. Any exception from
            // discovery is not caught here and ends the lookup.
            foreach (var serviceGuid in characteristic.Service.Ids)
            {
                foreach (var nativeService in bleDevice.Services)
                {
                    if (!nativeService.Id.Equals(serviceGuid)) continue;

                    var characteristicsTask = DiscoverNativeCharacteristics(bleDevice, nativeService, cancellationToken);
                    var nativeCharacteristics = await characteristicsTask;

                    // A not-found result is swallowed so that the next matching service, or the
                    // next service id, can be searched. Only the exception from the final throw
                    // below reaches the caller.
                    try
                    {
                        return FindNativeCharacteristic(characteristic, bleDevice, nativeCharacteristics);
                    }
                    catch (CharacteristicNotFoundException)
                    {
                    }
                }
            }

            // The connection is checked again so that a device lost during discovery is reported
            // as not connected rather than as a missing characteristic.
            ThrowIfDeviceIsNotConnected(bleDevice);
            throw new CharacteristicNotFoundException(characteristic.Description);
        }

        /// <summary>
        /// Characteristic ids are the outer loop, so within one service the earlier id in the
        /// descriptor wins. For BatteryLevel, if both Id1 and Id2 are present, the Id1
        /// characteristic is returned and cached.
        /// </summary>
        private ICharacteristic FindNativeCharacteristic(IBleCharacteristic characteristic, IBleDevice bleDevice, IReadOnlyList<ICharacteristic> nativeCharacteristics)
        {
            foreach (var characteristicId in characteristic.Ids)
            {
                foreach (var nativeCharacteristic in nativeCharacteristics)
                {
                    if (!nativeCharacteristic.Id.Equals(characteristicId)) continue;

                    Log.Message($"Got new ICharacteristic for [{characteristic.Description}].", bleDevice.ToString());

                    AddCharacteristic(bleDevice, characteristic, nativeCharacteristic);

                    return nativeCharacteristic;
                }
            }

            ThrowIfDeviceIsNotConnected(bleDevice);
            throw new CharacteristicNotFoundException(characteristic.Description);
        }

        /// <summary>
        /// The compiler fills memberName with the calling member's name. It only appears in the log
        /// line.
        /// </summary>
        public async Task<bool> WriteAsync(IBleDevice bleDevice, IBleCharacteristic characteristic, byte[] data, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            // The registration starts as default so that the finally can dispose it even when the
            // failure comes before RegisterCancellation; disposing a default registration does
            // nothing.
            CancellationTokenRegistration registration = default;

            cancellationToken.ThrowIfCancellationRequested();

            if (!bleDevice.IsConnected) throw new PeripheralNotConnectedException();

            // The lookup runs before this method takes the GATT semaphore, because a cache miss
            // leads to DiscoverNativeCharacteristics, which takes the semaphore for the same
            // device id itself.
            var iCharacteristic = await GetCharacteristicAsync(characteristic, bleDevice, cancellationToken);

            if (!iCharacteristic.CanWrite) throw new CharacteristicNotSupportingOperationException();

            // The wait is outside the try, so a cancelled or failed wait leaves nothing to release
            // and skips the tracking in the catch.
            await Options.WaitGattSemaphore(bleDevice.Id, cancellationToken, nameof(WriteAsync));

            try
            {
                Log.Message($"Writing to [{characteristic.Description}]: ({data.Length}) {BitConverter.ToString(data)}  called from {memberName}; ID = {iCharacteristic.Id}.", bleDevice.ToString());

                var completionTask = new TaskCompletionSource<bool>();
                // The helper receives the completion source, the caller's token,
                // Options.WriteTimeout and the operation name, and returns the registration that
                // the finally disposes.
                registration = _taskHelper.RegisterCancellation(completionTask, cancellationToken, Options.WriteTimeout, nameof(WriteAsync));

                // Whichever task WhenAny returns, its bool result becomes this method's result.
                return await _taskHelper.WhenAny(iCharacteristic.WriteAsync(data, cancellationToken), completionTask);
            }
            catch (Exception e)
            {
                // Tracking is started but not awaited, and the bare throw rethrows the original
                // exception with its stack trace.
                _bleTrackHelper.TrackCharacteristicResult(bleDevice, "WriteCharacteristic", e.Message, characteristic, cancellationToken).AsFireAndForget();
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the semaphore is released once for each
                // successful wait in this method.
                registration.Dispose();
                Options.ReleaseGattSemaphore(bleDevice.Id, nameof(WriteAsync));
            }
        }

        public async Task<ReadResult> ReadAsync(IBleDevice bleDevice, IBleCharacteristic characteristic, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            CancellationTokenRegistration registration = default;

            cancellationToken.ThrowIfCancellationRequested();

            if (!bleDevice.IsConnected) throw new PeripheralNotConnectedException();

            var iCharacteristic = await GetCharacteristicAsync(characteristic, bleDevice, cancellationToken);

            if (!iCharacteristic.CanRead) throw new CharacteristicNotSupportingOperationException();

            await Options.WaitGattSemaphore(bleDevice.Id, cancellationToken, nameof(ReadAsync));

            try
            {
                Log.Message($"Reading [{characteristic.Description}] called from {memberName}; ID = {iCharacteristic.Id}", bleDevice.ToString());

                var completionTask = new TaskCompletionSource<byte[]>();
                registration = _taskHelper.RegisterCancellation(completionTask, cancellationToken, Options.ReadingTimeout, nameof(ReadAsync));

                var bytes = await _taskHelper.WhenAny(iCharacteristic.ReadAsync(cancellationToken), completionTask);

                // A null or empty value is accepted only for the HiService.PartnerId
                // characteristic, which then yields an empty array. Any other characteristic gets
                // an InvalidValueException that names which case occurred.
                if (bytes == null || bytes.Length == 0)
                {
                    // This is a reference comparison between descriptor instances, so it holds
                    // only for that exact static object.
                    if (characteristic == BleWrapper.Core.Internals.GattServices.HiService.PartnerId.Characteristic)
                    {
                        return new ReadResult(iCharacteristic.Id, new byte[0]);
                    }

                    // This is thrown inside the try, so it also passes through the catch below: it
                    // is tracked, and it is replaced if the device has disconnected.
                    throw new InvalidValueException($"[{characteristic.Description}] is {(bytes is null ? "null" : "empty")}");
                }

                Log.Message($"Value of [{characteristic.Description}] is: ({bytes.Length}) {BitConverter.ToString(bytes)}; ID = {iCharacteristic.Id}", bleDevice.ToString());

                return new ReadResult(iCharacteristic.Id, bytes);
            }
            catch (Exception e)
            {
                _bleTrackHelper.TrackCharacteristicResult(bleDevice, "ReadingCharacteristic", e.Message, characteristic, cancellationToken).AsFireAndForget();

                // If the device is no longer connected, any failure, including the invalid-value
                // case above, surfaces as PeripheralNotConnectedException and the original message
                // survives only in the tracking call.
                if (!bleDevice.IsConnected)
                {
                    throw new PeripheralNotConnectedException();
                }

                throw;
            }
            finally
            {
                registration.Dispose();
                Options.ReleaseGattSemaphore(bleDevice.Id, nameof(ReadAsync));
            }
        }

        public async Task<UpdatesResult> StartUpdatesAsync(IBleDevice bleDevice, IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken)
        {
            CancellationTokenRegistration registration = default;

            cancellationToken.ThrowIfCancellationRequested();

            if (!bleDevice.IsConnected) throw new PeripheralNotConnectedException();

            var iCharacteristic = await GetCharacteristicAsync(characteristic, bleDevice, cancellationToken);

            if (!iCharacteristic.CanUpdate) throw new CharacteristicNotSupportingOperationException();

            await Options.WaitGattSemaphore(bleDevice.Id, cancellationToken, nameof(StartUpdatesAsync));

            try
            {
                var completionTask = new TaskCompletionSource<bool>();
                registration = _taskHelper.RegisterCancellation(completionTask, cancellationToken, Options.UpdatesTimeout, nameof(StartUpdatesAsync));
                Log.Message($"Starting Updates for [{characteristic.Description}] ID = {iCharacteristic.Id}", bleDevice.ToString());
                await _taskHelper.WhenAny(iCharacteristic.StartUpdatesAsync(), completionTask);

                // The handler is attached only after the native start completes, so a failed start
                // leaves no subscription. Removing it first keeps repeated starts from subscribing
                // it twice; removing a handler that is not attached has no effect.
                iCharacteristic.ValueUpdated -= handler;
                iCharacteristic.ValueUpdated += handler;

                Log.Message($"Started Updates for [{characteristic.Description}] ID = {iCharacteristic.Id}.", bleDevice.ToString());

                return new UpdatesResult(true, iCharacteristic);
            }
            catch (Exception e)
            {
                _bleTrackHelper.TrackCharacteristicResult(bleDevice, "StartingUpdates", e.Message, characteristic, cancellationToken).AsFireAndForget();
                throw;
            }
            finally
            {
                registration.Dispose();
                Options.ReleaseGattSemaphore(bleDevice.Id, nameof(StartUpdatesAsync));
            }
        }

        public async Task<UpdatesResult> StopUpdatesAsync(IBleDevice bleDevice, IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken)
        {
            CancellationTokenRegistration registration = default;

            cancellationToken.ThrowIfCancellationRequested();

            if (!bleDevice.IsConnected) throw new PeripheralNotConnectedException();

            var iCharacteristic = await GetCharacteristicAsync(characteristic, bleDevice, cancellationToken);

            if (!iCharacteristic.CanUpdate) throw new CharacteristicNotSupportingOperationException();

            await Options.WaitGattSemaphore(bleDevice.Id, cancellationToken, nameof(StopUpdatesAsync));

            try
            {
                var completionTask = new TaskCompletionSource<bool>();
                registration = _taskHelper.RegisterCancellation(completionTask, cancellationToken, Options.UpdatesTimeout, nameof(StopUpdatesAsync));
                Log.Message($"Stopping Updates for [{characteristic.Description}] ID = {iCharacteristic.Id}", bleDevice.ToString());

                // The handler is detached before the native stop is awaited, so it no longer
                // receives values even if the stop fails or times out.
                iCharacteristic.ValueUpdated -= handler;
                await _taskHelper.WhenAny(iCharacteristic.StopUpdatesAsync(), completionTask);

                Log.Message($"Stopped Updates for [{characteristic.Description}] ID = {iCharacteristic.Id}.", bleDevice.ToString());

                return new UpdatesResult(true, iCharacteristic);
            }
            catch (Exception e)
            {
                _bleTrackHelper.TrackCharacteristicResult(bleDevice, "StoppingUpdates", e.Message, characteristic, cancellationToken).AsFireAndForget();
                throw;
            }
            finally
            {
                registration.Dispose();
                Options.ReleaseGattSemaphore(bleDevice.Id, nameof(StopUpdatesAsync));
            }
        }

        /// <summary>
        /// Result of starting or stopping updates. In this class it is only built with Success set
        /// to true, because failures surface as exceptions.
        /// </summary>
        public class UpdatesResult
        {
            public bool Success { get; }
            public ICharacteristic Characteristic { get; }

            public UpdatesResult(bool success, ICharacteristic characteristic)
            {
                Success = success;
                Characteristic = characteristic;
            }
        }

        /// <summary>
        /// Takes the per-device GATT semaphore on its own, which is why callers look up
        /// characteristics before taking the semaphore themselves. It uses
        /// Options.RetrieveCharacteristicTimeout and has no catch, so errors go straight back to
        /// GetCharacteristicAsync.
        /// </summary>
        private async Task<IReadOnlyList<ICharacteristic>> DiscoverNativeCharacteristics(IBleDevice bleDevice, IService nativeService, CancellationToken cancellationToken)
        {
            CancellationTokenRegistration registration = default;
            var stopwatch = new Stopwatch();

            await Options.WaitGattSemaphore(bleDevice.Id, cancellationToken, nameof(DiscoverNativeCharacteristics));

            try
            {
                var completionTask = new TaskCompletionSource<IReadOnlyList<ICharacteristic>>();
                registration = _taskHelper.RegisterCancellation(completionTask, cancellationToken, Options.RetrieveCharacteristicTimeout, nameof(DiscoverNativeCharacteristics));

                // The connection is checked after the semaphore wait, since the device may have
                // disconnected while this call was queued.
                ThrowIfDeviceIsNotConnected(bleDevice);
                stopwatch.Restart();

                var result = await _taskHelper.WhenAny(
                    nativeService.GetCharacteristicsAsync(),
                    completionTask);

                stopwatch.Stop();

                return result;
            }
            finally
            {
                stopwatch.Stop();
                registration.Dispose();
                Options.ReleaseGattSemaphore(bleDevice.Id, nameof(DiscoverNativeCharacteristics));
            }
        }

        private static void ThrowIfNoServiceIsAvailable(IBleDevice bleDevice)
        {
            // Passes only when the service list is non-null and non-empty.
            if (!(bleDevice.Services is null) && bleDevice.Services.Count != 0) return;

            // A disconnected device is reported as such before the missing-services case, whose
            // exception receives the list even when it is null.
            ThrowIfDeviceIsNotConnected(bleDevice);

            throw new NoServicesAvailableException(bleDevice.Services);
        }

        private static void ThrowIfDeviceIsNotConnected(IBleDevice bleDevice)
        {
            if (bleDevice.IsConnected) return;

            throw new PeripheralNotConnectedException();
        }

        private void AddCharacteristic(IBleDevice bleDevice, IBleCharacteristic characteristic, ICharacteristic iCharacteristic)
        {
            try
            {
                // Dictionary.Add throws on a key that is already present, for example when two
                // lookups for the same descriptor both missed the cache. That case is only logged
                // as a warning, and the caller still returns the characteristic it found.
                Characteristics.Add(characteristic, iCharacteristic);
            }
            catch (Exception e)
            {
                Log.Warning(e.Message, bleDevice.ToString());
            }
        }

        /// <summary>
        /// Read result that carries the native characteristic's id, which may be any of the
        /// descriptor's alternative ids, together with the bytes read. Data is an empty array only
        /// in the partner-id case.
        /// </summary>
        public class ReadResult
        {
            public Guid Id { get; }

            public byte[] Data { get; }

            public ReadResult(Guid id, byte[] data)
            {
                Id = id;
                Data = data;
            }
        }
    }
}
