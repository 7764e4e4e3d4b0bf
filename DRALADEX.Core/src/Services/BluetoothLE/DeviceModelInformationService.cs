/*
 * Reads the model number of every side of a hearing system over BLE in parallel and stores each
 * one per side in the device information manager. The read reports success as a boolean and logs
 * any failure instead of throwing.
 */
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Bluetooth;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.BluetoothLE;

public class DeviceModelInformationService : IDeviceModelInformationService
{
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IDeviceInformationManager _deviceInformationManager;

    public DeviceModelInformationService(IHearingSystemProvider hearingSystemProvider,
        IDeviceInformationManager deviceInformationManager)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _deviceInformationManager = deviceInformationManager;
    }

    public async Task<bool> ReadAllModelNumberAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken)
    {
        try
        {
            // Sides come from the hearingSystem argument, but each read goes through the
            // provider's current BleHearingSystem.
            await Task.WhenAll(hearingSystem.Sides
                .Select(side => GetModelNumberAsync(side, cancellationToken))
                .ToList());
            return true;
        }
        catch (Exception e)
        {
            Log.Exception(e);
            // WhenAll waits for every side first, so a side that read successfully has already
            // been stored even when false is returned.
            return false;
        }
    }

    private async Task<string?> GetModelNumberAsync(Side side, CancellationToken cancellationToken)
    {
        var modelNumber = await _hearingSystemProvider.BleHearingSystem!.ModelNumber().GetAsync(side, cancellationToken);
        // Only Left and Right are stored; a side with another value is read and returned but not
        // saved.
        if (side == Side.Left)
        {
            _deviceInformationManager.ModelNumberLeft = modelNumber;
        }

        if (side == Side.Right)
        {
            _deviceInformationManager.ModelNumberRight = modelNumber;
        }

        return modelNumber;
    }
}
