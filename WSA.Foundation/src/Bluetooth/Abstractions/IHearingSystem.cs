using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IHearingSystem : IHearingSystemBase
    {
        /// <summary>
        /// Call control; null when the system has not got it.
        /// </summary>
        ICallControlExtension CallControl() => GetExtension<ICallControlExtension>();

        /// <summary>
        /// The call indicator sound; null when the system has not got it.
        /// </summary>
        ICallControlIndicatorExtension CallControlIndicator() => GetExtension<ICallControlIndicatorExtension>();

        /// <summary>
        /// Off for a side, and for a system, without the high performance mode.
        /// </summary>
        HighPerformanceState GetHighPerformanceState(Side side) => GetExtension<IHighPerformanceExtension>()?.GetState(side) ?? HighPerformanceState.Off;
    }
}
