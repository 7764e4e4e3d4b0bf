/*
 * A feature that reports whether it is available and gives its string identity.
 */
namespace DRALADEX.Core.Services.Branding
{
    public interface IToggleFeature
    {
        bool AmIAvailable();

        string GetIdentity();
    }
}
