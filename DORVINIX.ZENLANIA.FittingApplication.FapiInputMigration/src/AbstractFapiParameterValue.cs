namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Abstract base class for all FAPI parameter values.
	/// Exists to enable generic collections of FAPI parameter values of various types.
	/// </summary>
	public abstract class AbstractFapiParameterValue
	{
		/// <summary>
		/// Prevent instantiation of this class except by this class and its sub-classes.
		/// </summary>
		protected AbstractFapiParameterValue()
		{
		}
	}
}
