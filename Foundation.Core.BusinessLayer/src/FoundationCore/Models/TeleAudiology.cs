namespace Foundation.Core.Models
{
    /// <summary>
    /// Equalizer gains set by the hearing care professional from remote.
    /// </summary>
    public class TeleAudiology
    {
        public TeleAudiology(Bands bands)
        {
            Bands = bands;
        }

        public Bands Bands { get; }
    }
}
