/*
 * Decides from a raw hiType byte array whether a device is a CROS sender.
 */
namespace BleWrapper.Core.Internals.Contracts
{
	interface IHiTypeParser
    {
        bool IsCrosSender(byte[] hiType);
	}
}
