/*
 * CROS sender classification; NoCrosSender is zero and so is the default value.
 */
namespace BleWrapper.Core.Internals.Models
{
	internal enum CrosSenderType
	{
        NoCrosSender,
        CrosSender,
        Unknown,
        NotActivated
	}
}
