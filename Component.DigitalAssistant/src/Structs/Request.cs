namespace Component.DigitalAssistant.Structs
{
    /// <summary>
    /// The body of a backend request that carries no data of its own; it is sent as an empty object.
    /// </summary>
    public struct Request
    {
    }
}
