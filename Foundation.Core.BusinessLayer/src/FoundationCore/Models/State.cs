namespace Foundation.Core.Models
{
    /// <summary>
    /// Start or stop of a streaming source (TV box, phone clip remote microphone).
    /// </summary>
    public enum State
    {
        Stop = 0,
        Start = 1,
        Off = Stop,
        On = Start
    }
}
