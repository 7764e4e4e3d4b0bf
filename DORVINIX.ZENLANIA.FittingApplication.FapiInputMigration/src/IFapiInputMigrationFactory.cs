namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Factory interface to create implementations of <see cref="IFapiInputMigration"/>.
	/// </summary>
	public interface IFapiInputMigrationFactory
	{
		/// <summary>
		/// Creates an IFapiInputMigration instance using the given logger.
		/// </summary>
		/// <param name="logger">The logger to log to or <c>null</c> for no logging.</param>
		IFapiInputMigration Create(ILogger logger = null);
	}
}
