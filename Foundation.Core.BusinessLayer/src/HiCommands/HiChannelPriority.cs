namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// The priority of a channel: among the available executions able to run a command, the one
    /// whose channel has the highest priority runs it.
    /// </summary>
    public class HiChannelPriority
    {
        public Channel HiChannel { get; set; }

        public int Priority { get; set; }

        public override bool Equals(object obj) =>
            obj is HiChannelPriority other && Equals(other.HiChannel, HiChannel) && other.Priority == Priority;

        public override int GetHashCode() => (HiChannel?.GetHashCode() ?? 0) ^ Priority;
    }
}
