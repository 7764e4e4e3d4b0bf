/*
 * Collects a channel and an integer priority through chained setters and copies both into a new
 * HiChannelPriority on Build; either one left unset keeps its type's default.
 */
namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    public class HiChannelPriorityBuilder
    {
        private Channel _channel;
        private int _priority;

        public HiChannelPriorityBuilder WithChannel(Channel channel)
        {
            _channel = channel;
            return this;
        }

        public HiChannelPriorityBuilder WithPriority(int priority)
        {
            _priority = priority;
            return this;
        }

        public HiChannelPriority Build() => new HiChannelPriority { HiChannel = _channel, Priority = _priority };
    }
}
