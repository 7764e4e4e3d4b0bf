/*
 * Contract for the selected hearing system, combining the acoustic and Bluetooth provider
 * interfaces. It reports which sides exist, whether the system is binaural, monaural,
 * acoustic-only or empty, and which side is master or slave. Callers can also ask about Bluetooth
 * connection per side or overall. The two SelectAsync overloads differ by the namespace of their
 * IHearingSystem, and only the Bluetooth one returns a success flag. Bluetooth deselection has its
 * own call besides DeselectAsync.
 */
using Component.HearingAidConnection.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.RemoteControl.HearingSystemProvider;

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

    bool HasSide(Side side);

    Task<bool> SelectAsync(WSA.Foundation.Bluetooth.Abstractions.IHearingSystem bleHearingSystem, CancellationToken cancellationToken);

    Task SelectAsync(WSA.Foundation.Acoustic.Abstractions.IHearingSystem arcHearingSystem, CancellationToken cancellationToken);

    string ToString(Side side);
    Task DeselectBluetoothHearingSystem(CancellationToken cancellationToken);
}
