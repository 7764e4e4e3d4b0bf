/*
 * Writes one MotionInformation value, a type nested in SystemMotionManager, to a given hearing
 * aid.
 */
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.MotionManager
{
    public interface ISystemMotionManager
    {
        Task WriteMotionInfoAsync(HearingAid hearingAid, SystemMotionManager.MotionInformation motionInformation);
    }
}
