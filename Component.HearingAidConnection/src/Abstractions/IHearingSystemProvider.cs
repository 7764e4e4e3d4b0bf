/*
 * Joins the acoustic and Bluetooth providers into one view of the selected system. It adds queries
 * on which sides exist, which side is master, and whether Bluetooth is connected for one side or
 * overall. Selection has one overload per transport, and only the Bluetooth one returns a bool.
 * Deselecting the whole system and deselecting only its Bluetooth part are separate calls.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidConnection.Abstractions;

/// <summary>
/// The selected hearing system, acoustic and Bluetooth; implemented by the app's HearingSystemProvider.
/// </summary>
public interface IHearingSystemProvider : IArcHearingSystemProvider, IBleHearingSystemProvider
{
    bool AcousticAvailable { get; }

    bool BluetoothAvailable { get; }

    bool IsAcousticOnly { get; }

    bool IsBinaural { get; }

    bool IsEmpty { get; }

    bool IsMonaural { get; }

    Side MasterSide { get; }

    IEnumerable<Side> Sides { get; }

    Side SlaveSide { get; }

    bool BluetoothConnected(Side side);

    bool BluetoothConnected();

    Task DeselectAsync(CancellationToken cancellationToken);

    Task DeselectBluetoothHearingSystem(CancellationToken cancellationToken);

    bool HasSide(Side side);

    /// <summary>
    /// The full names are needed because both foundation namespaces define an IHearingSystem.
    /// </summary>
    Task<bool> SelectAsync(WSA.Foundation.Bluetooth.Abstractions.IHearingSystem bleHearingSystem, CancellationToken cancellationToken);

    Task SelectAsync(WSA.Foundation.Acoustic.Abstractions.IHearingSystem arcHearingSystem, CancellationToken cancellationToken);

    string ToString(Side side);
}
