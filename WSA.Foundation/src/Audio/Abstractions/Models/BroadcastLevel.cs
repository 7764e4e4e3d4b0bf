namespace WSA.Foundation.Audio.Abstractions.Models
{
    /// <summary>
    /// Loudness the tones are played with.
    /// </summary>
    public enum BroadcastLevel
    {
        NotDefined = -1,
        Low,
        Normal,
        High
    }
}
