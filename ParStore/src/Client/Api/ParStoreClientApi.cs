/*
 * Holds a single method that returns a fixed informational string; the class keeps no state.
 */
namespace ParStore.Client.Api {
    
    
    public class ParStoreClientApi
    {
		public string GetInfo()
		{
			return "Template project to pack ParStore export xml as embedded resource.\n Do not remove this class as this assembly needs to be compiled as DotNet Standard.";
		}
    }
}
