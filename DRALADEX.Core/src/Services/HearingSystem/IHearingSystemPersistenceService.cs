/*
 * Stores and deletes acoustic and Bluetooth hearing systems separately. Stored IDs come back as a
 * map from side to Guid, and a Bluetooth entry can also be stored for one side from a GUID string.
 */
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.HearingSystem;

public interface IHearingSystemPersistenceService
{
    void DeleteBluetoothHearingSystem();

    void DeleteAcousticHearingSystem();

    Task<Dictionary<Side, Guid>> GetStoredBluetoothIds();

    Task<Dictionary<Side, Guid>> GetStoredAcousticIds();

    void StoreAcousticHearingSystem(WSA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem);

    void StoreBluetoothHearingSystem(WSA.Foundation.Bluetooth.Abstractions.IHearingSystem hearingSystem);

    void StoreBluetoothHearingSystem(Side side, string guid);
}
