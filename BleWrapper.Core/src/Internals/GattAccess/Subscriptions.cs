using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.GattAccess
{
    /// <summary>
    /// Represents the subscriptions for the <see cref="BleDevice"/>.
    /// </summary>
    internal class Subscriptions : ISubscriptions
    {
        /// <summary>
        /// Gets the <see cref="IBleDevice"/> of this subscription.
        /// </summary>
        private IBleDevice Device { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="IBleDevice"/> is restoring due to reconnecting a delayed <see cref="IBleDevice"/> after being connected.
        /// </summary>
        public bool IsRestoring { get; set; }

        /// <summary>
        /// Gets a dictionary that holds the subscribed <see cref="IBleCharacteristic"/> and all their subscribing handlers.
        /// </summary>
        public IDictionary<IBleCharacteristic, List<EventHandler<CharacteristicEventArgs>>> Listeners { get; }

        /// <summary>
        /// Gets the <see cref="IList{T}"/> of <see cref="IBleCharacteristic"/>.
        /// </summary>
        public List<IBleCharacteristic> Characteristics => [.. Listeners.Keys];

        /// <summary>
        /// Gets a list containing all subscribed <see cref="IBleCharacteristic"/>, to simplify maintaining the native nuget subscriptions, especially during <see cref="CleanUp"/>.
        /// </summary>
        public List<ICharacteristic> NativeCharacteristics { get; internal set; }

        /// <summary>
        /// Gets the event handler being executed when the <see cref="BleAdapter"/> has received a notification.
        /// </summary>
        private EventHandler<CharacteristicUpdatedEventArgs> NotificationReceivedEventHandler { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Subscriptions"/> class.
        /// </summary>
        /// <param name="device">The corresponding <see cref="IBleDevice"/>.</param>
        /// <param name="eventHandler">The event handler responding to a notification received event from the <see cref="BleAdapter"/>.</param>
        public Subscriptions(IBleDevice device, EventHandler<CharacteristicUpdatedEventArgs> eventHandler)
        {
            // The device is only used as the log header and for its start and stop update calls;
            // it is never disposed here.
            Device = device;
            // This one handler is attached to every native characteristic, so detaching it in
            // CleanUp or UnsubscribeFromCallback stops notifications for that characteristic from
            // reaching InvokeListeners.
            NotificationReceivedEventHandler = eventHandler;

            // A key present in this dictionary is what counts as subscribed, even with an empty
            // handler list, so every other check relies on the key and not on the count.
            Listeners = new Dictionary<IBleCharacteristic, List<EventHandler<CharacteristicEventArgs>>>();
            // Kept beside Listeners because the native objects are needed to detach the callback,
            // and Listeners is keyed by the wrapper type.
            NativeCharacteristics = [];
        }

        /// <summary>
        /// Adds a given <see cref="IBleCharacteristic"/> with its <see cref="ICharacteristic"/> to subscribed <see cref="BleCharacteristics"/>.
        /// </summary>
        /// <param name="characteristic">The Taltalin <see cref="IBleCharacteristic"/> to add.</param>
        /// <param name="iCharacteristic">The corresponding <see cref="ICharacteristic"/> to add.</param>
        /// <returns>A value indicating whether adding was successful.</returns>
        public bool AddCharacteristic(IBleCharacteristic characteristic, ICharacteristic iCharacteristic)
        {
            // A second add is a no-op that still reports success, so the existing handler list is
            // kept and no duplicate native entry is stored.
            if (IsCharacteristicSubscribed(characteristic))
            {
                return true;
            }

            // Add the characteristic and create a new list of listeners.
            Listeners.Add(characteristic, []);

            // The native list is not deduplicated by Id, so the check above is what stops the same
            // native characteristic from being stored twice.
            NativeCharacteristics.Add(iCharacteristic);

            Log.Message($"Characteristic [{characteristic.Description}] is now subscribed. ID = {iCharacteristic.Id}", Device.ToString());
            return true;
        }

        /// <summary>
        /// Adds a new <see cref="EventHandler{T}"/> for a corresponding <see cref="IBleCharacteristic"/>.
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic"/> the <paramref name="handler"/> should subscribe to.</param>
        /// <param name="handler">The <see cref="EventHandler{T}"/> to add.</param>
        /// <returns><see langword="true"/> if the <see cref="EventHandler{T}"/> was successfully added, otherwise <see langword="false"/>.</returns>
        /// <exception cref="CharacteristicIsNotSubscribedException">
        /// The characteristic the <paramref name="handler"/> is trying to be added to is not subscribed, please subscribe.
        /// </exception>
        public bool AddListener(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> handler)
        {
            // Listeners can only be attached after the characteristic has been added, which
            // SubscribeAsync does once updates have started.
            if (!IsCharacteristicSubscribed(characteristic))
            {
                throw new CharacteristicIsNotSubscribedException(characteristic.Description);
            }

            // Delegate equality compares target and method, so the same instance method on the
            // same object is added only once, and a repeated add returns false.
            if (!Listeners[characteristic].Any(h => h.Equals(handler)))
            {
                Listeners[characteristic].Add(handler);

                Log.Message($"Listener {handler.Target} was added for [{characteristic.Description}].", Device.ToString());

                // Now someone is listening.
                return true;
            }

            Log.Message($"Listener {handler.Target} was already added for [{characteristic.Description}].", Device.ToString());

            // Nothing has changed.
            return false;
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="IBleCharacteristic"/> is currently subscribed.
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic"/> to check.</param>
        /// <returns><see langword="true"/> if <paramref name="characteristic"/> is subscribed, otherwise <see langword="false"/>.</returns>
        public bool IsCharacteristicSubscribed(IBleCharacteristic characteristic)
        {
            return Listeners.ContainsKey(characteristic);
        }

        /// <summary>
        /// Gets a value indicating whether the <paramref name="handler"/> is currently subscribed to the given <paramref name="characteristic"/>
        /// .
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic"/> to check.</param>
        /// <param name="handler">The <see cref="EventHandler{T}"/> to check to.</param>
        /// <returns><see langword="true"/> if the given <see cref="EventHandler{T}"/> is subscribed to <see cref="IBleCharacteristic"/>, otherwise <see langword="false"/>.
        /// </returns>
        /// <exception cref="CharacteristicIsNotSubscribedException">The <paramref name="characteristic"/> is not subscribed, so this <htmlref href="https://learn.microsoft.com/en-us/dotnet/api/system.eventhandler-1">EventHandler</htmlref> cannot subscribe to it.</exception>
        public bool IsListenerSubscribed(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> handler)
        {
            // A missing characteristic throws instead of returning false, so callers that may hold
            // an unsubscribed characteristic should call IsCharacteristicSubscribed first.
            if (!IsCharacteristicSubscribed(characteristic))
            {
                throw new CharacteristicIsNotSubscribedException(characteristic.Description);
            }

            var result = Listeners[characteristic].Contains(handler);

            if (!result)
            {
                Log.Message($"{handler.Target} was not subscribed to [{characteristic.Description}].", Device.ToString());
            }

            return result;
        }

        /// <summary>
        /// Gets a value indicating whether the given <see cref="IBleCharacteristic"/> has any listeners.
        /// </summary>
        /// <param name="characteristics">The <see cref="IBleCharacteristic"/> to check.</param>
        /// <returns><see langword="true"/> if there are listeners, otherwise <see langword="false"/>.</returns>
        public bool HasListeners(IBleCharacteristic characteristics)
        {
            // This does not throw for an unknown characteristic, unlike the listener methods, so
            // it can be called after the key is gone.
            if (!IsCharacteristicSubscribed(characteristics))
            {
                return false;
            }

            var result = Listeners[characteristics].Count > 0;

            if (result)
            {
                Log.Message($"{characteristics.Description} has listeners.", Device.ToString());
            }

            return result;
        }

        /// <summary>
        /// Removes all listeners for the given <see cref="IBleCharacteristic"/>.
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic"/> to remove all listeners from.</param>
        /// <returns>A value indicating whether removing was successful.</returns>
        /// <exception cref="CharacteristicIsNotSubscribedException">
        /// The characteristic that all handlers are trying to be removed from is not subscribed, please subscribe.
        /// </exception>
        public bool RemoveAllListeners(IBleCharacteristic characteristic)
        {
            if (!IsCharacteristicSubscribed(characteristic))
            {
                throw new CharacteristicIsNotSubscribedException(characteristic.Description);
            }

            Log.Message($"Removing all listeners from [{characteristic.Description}]", Device.ToString());

            // The key stays after clearing, so the characteristic is still counted as subscribed,
            // with zero listeners, and the native callback stays attached.
            Listeners.TryGetValue(characteristic, out List<EventHandler<CharacteristicEventArgs>> listeners);
            listeners?.Clear();

            return true;
        }

        /// <summary>
        /// Removes the given listener for the given <see cref="IBleCharacteristic"/>.
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic"/> the <paramref name="handler"/> should be removed from.</param>
        /// <param name="handler">The <see cref="EventHandler{T}"/> to remove.</param>
        /// <returns><see langword="true"/> if the <see cref="EventHandler{T}"/> was successfully removed, otherwise <see langword="false"/>.</returns>
        /// <exception cref="CharacteristicIsNotSubscribedException">
        /// The characteristic the <paramref name="handler"/> is trying to be removed from is not subscribed, please subscribe.
        /// </exception>
        public bool RemoveListener(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> handler)
        {
            // This check is repeated in IsListenerSubscribed; it is kept here so the exception
            // comes before any logging.
            if (!IsCharacteristicSubscribed(characteristic))
            {
                throw new CharacteristicIsNotSubscribedException(characteristic.Description);
            }

            // Is the current handler subscribed to the characteristic anyhow?
            if (!IsListenerSubscribed(characteristic, handler))
            {
                // Removing a handler that was never added returns false and leaves the list as it
                // was.
                return false;
            }

            // Remove the current handler.
            Listeners[characteristic].Remove(handler);
            Log.Message($"{handler.Target} was removed from [{characteristic.Description}].", Device.ToString());

            // If there are more listeners, don't do anything.
            if (HasListeners(characteristic))
            {
                // Both paths return true; emptying the list does not stop updates here, because
                // that is left to UnsubscribeAsync.
                return true;
            }

            Log.Message($"No one is listening to [{characteristic.Description}] anymore.", Device.ToString());

            return true;
        }

        /// <summary>
        /// Removes the given <see cref="IBleCharacteristic"/> from subscribed <see cref="BleCharacteristics"/> and releases all listeners.
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic"/> to remove.</param>
        /// <returns>A value indicating whether removing was successful.</returns>
        public bool RemoveCharacteristic(IBleCharacteristic characteristic)
        {
            // Check whether not subscribed anymore.
            if (!IsCharacteristicSubscribed(characteristic))
            {
                // Removing a characteristic that is not there counts as success, so calling this
                // twice is harmless.
                return true;
            }

            // Remove the characteristic and all listeners.
            Listeners.Remove(characteristic);

            // Only the dictionary entry is removed here; the native entry and its callback are
            // released separately through UnsubscribeFromCallback.
            return !IsCharacteristicSubscribed(characteristic);
        }

        /// <summary>
        /// Clean up the <see cref="IBleDevice"/> by removing subscribed <see cref="IBleCharacteristic"/>
        /// from subscribed characteristics list.
        /// </summary>
        public void CleanUp()
        {
            try
            {
                // With nothing stored, this returns early, but the finally block still clears
                // Listeners, which may hold keys whose native side was never recorded.
                if (NativeCharacteristics.Count == 0)
                {
                    return;
                }

                var builder = new StringBuilder("Removing ValueUpdated callback for: ");
                // The loop runs over a copy so the list can be cleared in finally while iteration
                // is safe.
                foreach (var nativeCharacteristic in NativeCharacteristics.ToList())
                {
                    builder.Append($"{CharacteristicsFinder.Find(nativeCharacteristic).Description}; ");
                    nativeCharacteristic.ValueUpdated -= NotificationReceivedEventHandler;
                    // Adding a null delegate to an event has no effect, so only the line above
                    // changes anything.
                    nativeCharacteristic.ValueUpdated += null;
                }

                Log.Message(builder.ToString(), Device.ToString());
            }
            catch (Exception e)
            {
                // A failure partway leaves the later characteristics still attached, but the
                // finally block still empties both collections.
                Log.Exception(e, null, default(LogChannels), Options.ToHeader(Device.Id));
            }
            finally
            {
                // Both collections are always emptied, even after an exception, so the instance
                // can be reused for a fresh set of subscriptions.
                NativeCharacteristics.Clear();
                Listeners.Clear();
            }
        }

        /// <summary>
        /// Removes the subscription to the stored <see cref="EventHandler{T}"/> of the given <see cref="ICharacteristic"/>.
        /// </summary>
        /// <param name="characteristic">The <see cref="ICharacteristic"/> to remove the subscription from.</param>
        public void UnsubscribeFromCallback(ICharacteristic characteristic)
        {
            var builder = new StringBuilder("Removing ValueUpdated callback for: ");
            // Matching is by Id because the native object returned by StopUpdatesAsync may not be
            // the same instance that was stored.
            foreach (var nativeCharacteristic in NativeCharacteristics.Where(c => c.Id.Equals(characteristic.Id)))
            {
                builder.Append($"{CharacteristicsFinder.Find(characteristic).Description} ;");
                nativeCharacteristic.ValueUpdated -= NotificationReceivedEventHandler;
                nativeCharacteristic.ValueUpdated += null;
            }

            // This removes by reference, so a stored entry that only matches by Id can stay in the
            // list while its callback is detached.
            NativeCharacteristics.Remove(characteristic);

            Log.Message(builder.ToString(), Device.ToString());
        }

        /// <summary>
        /// Invokes all listeners of the given <see cref="IBleCharacteristic"/>.
        /// </summary>
        /// <param name="args">The <see cref="CharacteristicEventArgs"/> to forward to the listeners.</param>
        public void InvokeListeners(CharacteristicEventArgs args)
        {
            // Find all characteristics with the received id.
            foreach (var keyValuePair in Listeners.ToList())
            {
                // One wrapper characteristic can carry several Ids, and one notification Id may
                // match more than one key, so every match is notified.
                if (keyValuePair.Key.Ids.Any(id => id.Equals(args.Id)))
                {
                    // Inform all subscribers about the new value.
                    foreach (var handler in keyValuePair.Value.ToList())
                    {
                        // Handlers run one after another on the calling thread; an exception from
                        // one stops the later handlers and leaves this method.
                        handler.Invoke(this, args);
                    }
                }
            }
        }

        /// <summary>
        /// Asynchronously subscribes to an <see cref="IBleCharacteristic"/>.
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic"/> to subscribe to.</param>
        /// <param name="listener">The listener to subscribe.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to cancel the operation.</param>
        /// <param name="memberName">The name of the caller member.</param>
        /// <returns>A value indicating whether subscribing to <paramref name="characteristic"/> was successful or not.</returns>
        public async Task<bool> SubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> listener, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            Log.Message($"{memberName} subscribes to [{characteristic.Description}].", Device.ToString());

            // When the characteristic is already subscribed, only the listener is added, so the
            // device is asked to start updates only once for each characteristic.
            if (IsCharacteristicSubscribed(characteristic))
            {
                AddListener(characteristic, listener);
                return true;
            }

            // The shared notification handler is handed over here; the native characteristic in
            // the result is what CleanUp later uses to detach it.
            var result = await Device.StartUpdatesAsync(characteristic, NotificationReceivedEventHandler, cancellationToken);
            if (!result.Success)
            {
                // On failure nothing is recorded, so a later call will try to start updates again.
                return false;
            }

            // Save the subscription and its corresponding listener.
            AddCharacteristic(characteristic, result.Characteristic);

            AddListener(characteristic, listener);

            return true;
        }

        /// <summary>
        /// Asynchronously removes the given <paramref name="listener"/> for <see cref="IBleCharacteristic"/> and unsubscribes from <paramref name="characteristic"/> when the
        /// given <paramref name="listener"/> the last one.
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic"/> to unsubscribe to.</param>
        /// <param name="listener">The listener to unsubscribe.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to cancel the operation.</param>
        /// <param name="memberName">The name of the caller member.</param>
        /// <returns>A value indicating whether unsubscribing from <paramref name="characteristic"/> was successful or not.</returns>
        /// <exception cref="CharacteristicIsNotSubscribedException">
        /// The characteristic to unsubscribe for is not subscribed, please subscribe.
        /// </exception>
        public async Task<bool> UnsubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> listener, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            Log.Message($"{memberName} unsubscribes from [{characteristic.Description}].", Device.ToString());

            // This throws if the characteristic is not subscribed; it returns false, but goes on,
            // when the listener was not registered.
            RemoveListener(characteristic, listener);

            // Updates keep running while any other listener remains, so only the last listener to
            // leave stops them.
            if (HasListeners(characteristic))
            {
                return true;
            }

            // If stopping fails, the characteristic stays registered with an empty listener list
            // and the native callback stays attached.
            var result = await Device.StopUpdatesAsync(characteristic, NotificationReceivedEventHandler, cancellationToken);
            if (result.Success)
            {
                RemoveCharacteristic(characteristic);
                UnsubscribeFromCallback(result.Characteristic);
            }

            return result.Success;
        }
    }
}
