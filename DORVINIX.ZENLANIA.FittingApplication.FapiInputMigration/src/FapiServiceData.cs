namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Represents FAPI service data within a service configuration.
	/// </summary>
	public class FapiServiceData
	{
		/// <summary>
		/// Initializes the FAPI service data.
		/// </summary>
		/// <param name="serviceID">The ID of the service.</param>
		/// <param name="serviceVersion">The version of the service.</param>
		public FapiServiceData(uint serviceID, System.Version serviceVersion)
		{
			// ParStoreAccessor matches on this ID and version exactly, so a version that differs
			// only in build or revision will not match.
			ServiceID = serviceID;
			ServiceVersion = serviceVersion;
		}

		/// <summary>
		/// Gets the ID of the service
		/// </summary>
		public uint ServiceID { get; }

		/// <summary>
		/// Gets the version of the service.
		/// </summary>
		public System.Version ServiceVersion { get; }

		/// <summary>
		/// Implements <see cref="object.ToString"/>.
		/// </summary>
		public override string ToString()
		{
			// The format is "[Id=5, V=1.2]" and is used inside the service configuration log text.
			return string.Format("[Id={0}, V={1}]", ServiceID, ServiceVersion);
		}
	}
}
