namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// A channel of <see cref="HiCommandChannels"/> as an object: two channels are equal when they
    /// name the same channel value.
    /// </summary>
    public class Channel
    {
        public Channel(HiCommandChannels hiCommandChannel)
        {
            HiCommandChannel = hiCommandChannel;
        }

        public HiCommandChannels HiCommandChannel { get; }

        public static implicit operator Channel(HiCommandChannels hiCommandChannel) => new Channel(hiCommandChannel);

        public override bool Equals(object obj) => obj is Channel other && other.HiCommandChannel == HiCommandChannel;

        public override int GetHashCode() => HiCommandChannel.GetHashCode();

        public override string ToString() => HiCommandChannel.ToString();
    }
}
