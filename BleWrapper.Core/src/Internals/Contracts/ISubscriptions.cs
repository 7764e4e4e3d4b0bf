/*
 * Holds characteristic subscriptions. SubscribeAsync and UnsubscribeAsync attach or detach a
 * listener for a characteristic and report success as a bool. InvokeListeners hands event args to
 * listeners, and CleanUp resets the set.
 */
using BleWrapper.Core.Models;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Contracts
{
	interface ISubscriptions
	{
		List<IBleCharacteristic> Characteristics { get; }

		void InvokeListeners(CharacteristicEventArgs args);

		/// <summary>
		/// When memberName is omitted, the compiler fills it with the calling member's name.
		/// </summary>
		Task<bool> SubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> listener, CancellationToken cancellationToken, [CallerMemberName]string memberName = "");

		Task<bool> UnsubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> listener, CancellationToken cancellationToken, [CallerMemberName]string memberName = "");

		void CleanUp();
	}
}
