/*
 * Severity levels for ILogger messages, listed from Trace up to Error.
 */
namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	public enum LogLevel
	{
		Trace,
		Info,
		Warning,
		Error
	}
}
