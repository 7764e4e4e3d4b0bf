/*
 * Creates an IFapiCommunication for one BLE device together with its subscriptions.
 */
using FapiProtocol.Core.Contracts;

namespace BleWrapper.Core.Internals.Contracts
{
	internal interface IFapiCommunicationFactory
	{
        IFapiCommunication Create(IBleDevice bleDevice, ISubscriptions subscriptions);
	}
}
