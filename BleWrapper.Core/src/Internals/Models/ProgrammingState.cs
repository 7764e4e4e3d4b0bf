/*
 * InProgrammingMode is zero, so a default value reads as that rather than None.
 */
namespace BleWrapper.Core.Internals.Models
{
	internal enum ProgrammingState
	{
		InProgrammingMode,
		InHighPerformanceMode,
		None
	}
}
