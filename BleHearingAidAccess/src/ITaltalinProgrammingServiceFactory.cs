/*
 * Declares an asynchronous factory contract that produces a programming service for a given BLE
 * device.
 */
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using BleHearingAidAccess.Contracts;

namespace BleHearingAidAccess
{
    public interface ITaltalinProgrammingServiceFactory
    {
        Task<ITaltalinProgrammingService> Create(IDevice hearingAid);
    }
}
