/*
 * Contract to start App Center and fetch its install id, which may be null.
 */
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.AppCenterLog
{
    public interface IAppCenterInitializer
    {
        void StartAppCenter();

        Task<Guid?> GetInstallIdAsync();
    }
}
