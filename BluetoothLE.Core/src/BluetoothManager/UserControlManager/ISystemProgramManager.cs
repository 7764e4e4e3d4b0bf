/*
 * Reads a hearing aid's ProgramInfo and synchronously derives a Program from a HearingAid and a
 * ProgramInfo through GetProgramDetails. It writes a byte program position with a beepDeactivated
 * flag, per device or without one, and declares ProgramChanged with a start/stop pair.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.ActiveProgramInfo;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.UserControl;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemProgramManager
    {
        event EventHandler<SystemProgramManager.ProgramArgs> ProgramChanged;

        Program GetProgramDetails(HearingAid hearingAid, ProgramInfo programInfo);

        Task<ProgramInfo> ReadProgramAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteProgramAsync(bool beepDeactivated, byte position);

        Task WriteProgramAsync(HearingAid hearingAid, bool beepDeactivated, byte position);
    }
}
