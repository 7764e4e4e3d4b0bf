/*
 * Declares one synchronous call that stores the connection way, the connection response wrapper
 * and a password together.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.WebService;

namespace DRALADEX.Core.Services.Telecare.Interfaces
{
    public interface IDataStoreService
    {
        void SaveAppData(TelecareConnectionWay connectionWay, TelecareConnectionResponseWrapper connectionResponseWrapper, string password);
    }
}
