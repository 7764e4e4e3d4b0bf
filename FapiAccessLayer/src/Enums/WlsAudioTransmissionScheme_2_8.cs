namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A two-way scheme choice: differential maps to 0 and absolute to 1.
    /// </summary>
    public enum WlsAudioTransmissionScheme_2_8
    {
        differential,
        absolute
    }

}
