/*
 * Configuration kinds for an input; None is declared first, so
 * default(ETemplateConfigurationTypes) is None.
 */
namespace ParStore.Contracts
{
	public enum ETemplateConfigurationTypes
	{
		None,
		ETemplateConfigurable,
		ProductRestrictable,
		DeliveryConfigurable
	}
}
