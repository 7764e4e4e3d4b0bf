namespace DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes
{
	/// <summary>
	/// Experience levels with implicit values from None = 0 up to SuperExperienced = 3.
	/// </summary>
	public enum ExperienceLevel
	{
		None,
		Unexperienced,
		Experienced,
		SuperExperienced
	}
}
