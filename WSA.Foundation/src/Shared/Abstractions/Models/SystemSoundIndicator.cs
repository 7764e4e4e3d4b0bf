/*
 * A two-state switch: Off is 0 and the default value, On is 1.
 */
namespace WSA.Foundation.Shared.Abstractions.Models
{
    public enum SystemSoundIndicator
    {
        Off,
        On
    }
}
