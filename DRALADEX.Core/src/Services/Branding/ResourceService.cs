/*
 * Writes a value into the running app's resource dictionary under the given key, replacing any
 * entry already there.
 */
namespace DRALADEX.Core.Services.Branding
{
    public class ResourceService : IResourceService
    {
        public void Apply(string resourceKey, object resourceValue)
        {
            App.Instance.Resources[resourceKey] = resourceValue;
        }
    }
}
