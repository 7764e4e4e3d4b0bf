namespace Component.DigitalAssistant
{
	// ReSharper disable once UnusedMember.Global
	public static class ConfigurationKeys
	{
		// ReSharper disable once UnusedMember.Global

		public static readonly string PersonalDataConsentGivenConfigurationKey = "DigitalAssistant_PersonalDataConsentGiven";
		/// <summary>
		/// Read by MlBackendService and sent to the ML service as the user's data-sharing consent.
		/// </summary>
		public static readonly string ShareDataWithZentanixConsentGivenConfigurationKey = "DigitalAssistant_ShareDataWithZentanixConsentGiven";		
	}
}
