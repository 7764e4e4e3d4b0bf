/*
 * Performs characteristic I/O on an IBleDevice that is passed in on each call. It offers the same
 * write, read and update operations as IBleDevice, plus a CleanUp hook and a lookup of the
 * underlying Plugin.BLE ICharacteristic. Write and read fill memberName from [CallerMemberName]
 * when the caller omits it.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using static BleWrapper.Core.Internals.GattAccess.CharacteristicAccess;
    using BleWrapper.Core.Models;
    using Plugin.BLE.Abstractions;
    using Plugin.BLE.Abstractions.Contracts;
    using Plugin.BLE.Abstractions.EventArgs;

    internal interface ICharacteristicAccess
    {
        void CleanUp();

        Task<bool> WriteAsync(IBleDevice bleDevice, IBleCharacteristic characteristic, byte[] data, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");

        Task<ReadResult> ReadAsync(IBleDevice bleDevice, IBleCharacteristic characteristic, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");

        Task<UpdatesResult> StartUpdatesAsync(IBleDevice bleDevice, IBleCharacteristic characteristic, System.EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken);

        Task<UpdatesResult> StopUpdatesAsync(IBleDevice bleDevice, IBleCharacteristic characteristic, System.EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken);

        /// <summary>
        /// The argument order here puts the characteristic before the device, unlike the other
        /// methods; because the two types differ, swapped arguments fail to compile.
        /// </summary>
        Task<ICharacteristic> GetCharacteristicAsync(IBleCharacteristic characteristic, IBleDevice bleDevice, CancellationToken cancellationToken);
    }
}
