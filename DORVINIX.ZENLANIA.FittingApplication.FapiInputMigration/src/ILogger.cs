using System;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Simple logger interface for internal logging in the <see cref="IFapiInputMigration"/>.
	/// </summary>
	public interface ILogger
	{
		/// <summary>
		/// The message is a delegate so it is only built when the logger actually writes it.
		/// </summary>
		void Log(LogLevel logLevel, Func<string> getMessage);
	}
}
