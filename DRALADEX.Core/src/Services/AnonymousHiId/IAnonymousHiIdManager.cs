/*
 * Contract to initialize, reset and read AnonymousHiId values keyed by Side, and to ask whether
 * they are supported.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.AnonymousHiId
{
    public interface IAnonymousHiIdManager
    {

        Task InitializeAnonymousHiIds();
        Task ResetAnonymousHiIds();

        Task<IDictionary<Side, AnonymousHiId>> GetAnonymousHiId();

        bool IsAnonymousHiIdSupported();
    }
}
