/*
 * Manages a programming connection. Opening takes the handler for programming responses,
 * SendRequest sends raw bytes, and closing takes a handler again. ConnectionActive can be set from
 * outside as well as read.
 */
using BleWrapper.Core.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Contracts
{
	interface IProgrammingConnection
	{
		bool ConnectionActive { get; set; }
		Task<bool> OpenConnectionAsync(EventHandler<CharacteristicEventArgs> programmingResponseHandler, CancellationToken cancellationToken);
		Task<bool> CloseConnectionAsync(EventHandler<CharacteristicEventArgs> handler, CancellationToken cancellationToken = default);
		Task<bool> SendRequest(byte[] data, CancellationToken token);
	}
}
