/*
 * Read-only contract naming a service together with its contract version and implementation
 * version.
 */
namespace ParStore.Contracts
{
	public interface ServiceInformation 
	{
		string Name { get; }

		string ContractVersion { get; }

		string ImplementationVersion { get; }
	}
}
