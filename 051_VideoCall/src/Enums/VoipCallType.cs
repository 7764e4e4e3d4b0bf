namespace VideoCall.Enums
{
    /// <summary>
    /// Kind of call carried in the push and the backend configuration.
    /// </summary>
    public enum VoipCallType
    {
        VIDEO,
        AUDIO
    }
}
