using System.Threading.Tasks;

namespace Component.ADB2CAuthorization.Service
{
    /// <summary>
    /// Clears what the sign-in web view keeps (cookies, cache), so the next sign-in starts fresh.
    /// </summary>
    public interface IWebViewCacheService
    {
        Task DeleteAllCache();
    }
}
