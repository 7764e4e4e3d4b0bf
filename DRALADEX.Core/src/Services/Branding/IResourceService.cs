/*
 * Contract that applies one resource value under its string key.
 */
namespace DRALADEX.Core.Services.Branding
{
    public interface IResourceService
    {
        void Apply(string resourceKey, object resourceValue);
    }
}
