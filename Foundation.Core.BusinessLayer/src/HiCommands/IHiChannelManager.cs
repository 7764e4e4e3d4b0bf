using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Keeps which channels are available and which priority each channel has; the
    /// <see cref="IHiCommandQueue"/> consults it when it picks the execution for a command.
    /// </summary>
    public interface IHiChannelManager
    {
        IEnumerable<HiChannelPriority> AvailableChannelPriorities { get; }

        void RegisterChannelAvailability(Channel channel);

        void UnregisterChannelAvailability(Channel channel);

        void DeregisterChannelAvailability(Channel channel);

        bool IsChannelAvailable(Channel channel);

        void RegisterChannelPriority(HiChannelPriority channelPriority);

        void UnregisterChannelPriority(HiChannelPriority channelPriority);
    }
}
