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
		/// <summary>
		/// False until the user has started a conversation; the assistant's welcome page shows until then.
		/// </summary>
		public static readonly string HasConversationStarted = "DigitalAssistant_HasConversationStarted";
		/// <summary>
		/// The assistant id read from the hearing aids, kept so it is read from the device only once.
		/// </summary>
		public static readonly string DigitalAssistantGUID = "DigitalAssistant_GUID";
	}
}
