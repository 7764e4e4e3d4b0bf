/*
 * Declares asynchronous configuration of a hearing device for a given connection way, returning a
 * bool.
 */
using System.Threading.Tasks;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Telecare.Interfaces
{
    public interface IHearingAidsService
    {
        Task<bool> ConfigureHearingDevice(TelecareConnectionWay connectionWay);
    }
}
