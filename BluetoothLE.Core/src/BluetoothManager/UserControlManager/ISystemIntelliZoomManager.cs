/*
 * Reads and writes IntelliZoomPosition per hearing aid or through a write overload without one.
 * The static using of UserControl lets nested types appear unqualified. IntelliZoomChanged is
 * declared with a start/stop pair for updates.
 */
using System;
using System.Threading.Tasks;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.UserControl;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemIntelliZoomManager
    {
        event EventHandler<SystemIntelliZoomManager.IntelliZoomPositionArgs> IntelliZoomChanged;

        Task<IntelliZoomPosition> ReadIntelliZoomAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteIntelliZoomAsync(HearingAid hearingAid, IntelliZoomPosition position);

        Task WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition);
    }
}
