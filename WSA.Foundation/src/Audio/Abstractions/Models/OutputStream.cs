namespace WSA.Foundation.Audio.Abstractions.Models
{
    /// <summary>
    /// Phone audio stream the tones are played on; Default is Media.
    /// </summary>
    public enum OutputStream
    {
        Default,
        Media,
        Ringer
    }
}
