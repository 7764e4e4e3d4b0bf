/*
 * Entry point for the Bluetooth stack: adapter on and off, a sleep and wake pair, scanning that
 * reports each discovered HearingAid through a callback within a timeout with an optional Guid
 * list, cancellable selection of a HearingSystem, and counts and names of paired and connected
 * devices.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Services
{
    public interface IBleWrapper
    {
        void EnableBluetooth();

        void DisableBluetooth();

        Task SendToSleep();
        void WakeUp();

        Task GetAvailableHearingAids(Action<HearingAid> onHearingAidDiscovered, int scanTimeOut,
            List<Guid> addresses = null);

        void CancelGetAvailableHearingAids();

        Task SelectHearingAids(HearingSystem hearingSystem, CancellationToken cancellationToken);

        Task UnselectHearingSystem();

        void CancelSelectHearingAids();

        int GetNumberOfSystemPairedHearingAids();

        int GetNumberOfSystemPairedDevices();

        bool CheckIfDeviceIsPaired(Guid id);

        string[] GetNamesOfPairedDevice();

        int GetNumberOfConnectedBleDevices();
    }
}
