/*
 * Extends the public hearing aid contracts with what the library needs internally: the underlying
 * IBleDevice, subscription bookkeeping, setters for Configuration and Side, and characteristic
 * read, write, subscribe and unsubscribe calls. The subscription calls take
 * EventHandler<CharacteristicEventArgs> listeners.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Models;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
    using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration;

    internal interface IBleHearingAidInternal : IBleHearingAid, IBasicHearingAid
    {
        void SetConfiguration(Configuration configuration);

        void SetSide(Side side);

        IBleDevice BleDevice { get; }

        ISubscriptions Subscriptions { get; }

        /// <summary>
        /// Unlike IBleDevice.ReadAsync, this returns CharacteristicEventArgs, the same type that
        /// subscription listeners receive. Each of the four I/O methods here fills memberName from
        /// [CallerMemberName] when the caller omits it.
        /// </summary>
        Task<CharacteristicEventArgs> ReadAsync(IBleCharacteristic characteristic, CancellationToken token, [CallerMemberName] string memberName = "");

        Task<bool> WriteAsync(IBleCharacteristic characteristic, byte[] data, CancellationToken token, [CallerMemberName] string memberName = "");

        Task<bool> SubscribeAsync(IBleCharacteristic characteristic, System.EventHandler<CharacteristicEventArgs> listener, CancellationToken token, [CallerMemberName] string memberName = "");

        /// <summary>
        /// Takes a handler like SubscribeAsync does, so the delegate that was subscribed has to be
        /// passed again to unsubscribe.
        /// </summary>
        Task<bool> UnsubscribeAsync(IBleCharacteristic characteristic, System.EventHandler<CharacteristicEventArgs> eventHandler, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");
    }
}
