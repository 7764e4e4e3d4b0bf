namespace WSA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// Delay between switching a hearing aid on and it starting to amplify.
    /// </summary>
    public enum Delay
    {
        Off,
        Zero,
        OneMinutes,
        Two,
        Three
    }
}
