/*
 * Codes run implicitly from ProgrammingModeAlreadyActive (0) to Success (10), so a default value
 * is ProgrammingModeAlreadyActive, not Success.
 */
namespace BleWrapper.Core.Internals.Models
{
	internal enum ControlResponseCodes
	{
		ProgrammingModeAlreadyActive,
		ProgrammingModeNotActive,
		HighPerformanceModeAlreadyActive,
		HighPerformanceModeNotActive,
		TestModeAlreadyActive,
		TestModeNotActive,
		InvalidParameter,
		InternalError,
		GeneralError,
		UnexpectedCommandId,
		Success
	}
}
