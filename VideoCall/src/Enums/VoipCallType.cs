namespace VideoCall.Enums
{
    /// <summary>
    /// Kind of call carried in the push and the backend configuration.
    /// </summary>
    public enum VoipCallType
    {
        VIDEO,
        AUDIO,

        // The names the incoming-call view model of DRALADEX.Core uses.
        VideoCall = VIDEO,
        AudioCall = AUDIO
    }
}
