/*
 * Error codes numbered 0 to 7, in the same order as the first eight ControlResponseCodes.
 */
namespace BleWrapper.Core.Internals.Models
{
	internal enum ErrorCode
	{
		ProgrammingModeActive,
		ProgrammingModeNotActive,
		HighPerformanceModeActive,
		HighPerformanceModeNotActive,
		TestModeActive,
		TestModeNotActive,
		InvalidParameter,
		InternalError
	}
}
