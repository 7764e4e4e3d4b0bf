/*
 * Host platform: Android, iOS, or Unknown for anything else.
 */
namespace BleWrapper.Core.Models
{
    public enum RuntimePlatform
    {
        Unknown,
        Android,
        iOS
    }
}
