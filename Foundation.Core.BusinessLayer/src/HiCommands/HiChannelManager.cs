/*
 * Keeps the set of available channels and one priority entry per channel behind a single lock that
 * every read and write takes, while log messages are written after the lock is released. Getters
 * hand out copies, so callers can enumerate while other threads register or unregister.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Logger;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Thread-safe store of the available channels and the channel priorities.
    /// </summary>
    public class HiChannelManager : IHiChannelManager
    {
        private readonly object _lock = new object();
        private readonly HashSet<Channel> _availableChannels = new HashSet<Channel>();
        /// <summary>
        /// Kept in registration order, not sorted by Priority, so readers must find the highest
        /// priority themselves.
        /// </summary>
        private readonly List<HiChannelPriority> _channelPriorities = new List<HiChannelPriority>();

        public IEnumerable<HiChannelPriority> AvailableChannelPriorities
        {
            get
            {
                lock (_lock)
                {
                    // ToList takes the snapshot under the lock; later changes do not show in the
                    // returned sequence.
                    return _channelPriorities.ToList();
                }
            }
        }

        public void RegisterChannelAvailability(Channel channel)
        {
            lock (_lock)
            {
                _availableChannels.Add(channel);
            }

            Log.Message($"HiChannel {channel} available.");
        }

        public void UnregisterChannelAvailability(Channel channel)
        {
            lock (_lock)
            {
                _availableChannels.Remove(channel);
            }

            // Logged even when the channel was not in the set, so the message does not prove a
            // change.
            Log.Message($"HiChannel {channel} not available.");
        }

        public void DeregisterChannelAvailability(Channel channel) => UnregisterChannelAvailability(channel);

        public bool IsChannelAvailable(Channel channel)
        {
            lock (_lock)
            {
                return _availableChannels.Contains(channel);
            }
        }

        /// <summary>
        /// A channel holds one priority: registering another one for the same channel replaces it.
        /// </summary>
        public void RegisterChannelPriority(HiChannelPriority channelPriority)
        {
            lock (_lock)
            {
                _channelPriorities.RemoveAll(x => Equals(x.HiChannel, channelPriority.HiChannel));
                // The replacement is appended, so a re-registered channel moves to the end of the
                // list.
                _channelPriorities.Add(channelPriority);
            }
        }

        public void UnregisterChannelPriority(HiChannelPriority channelPriority)
        {
            lock (_lock)
            {
                // Removes only entries equal in both channel and Priority: unregistering (A, 2)
                // leaves (A, 5) in place.
                _channelPriorities.RemoveAll(x => x.Equals(channelPriority));
            }
        }
    }
}
