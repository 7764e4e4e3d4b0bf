// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.Contracts.IDevice (a remote GATT peripheral).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.BLE.Abstractions.Contracts
{
    public interface IDevice : IDisposable
    {
        Guid Id { get; }
        string Name { get; }
        int Rssi { get; }
        object NativeDevice { get; }
        DeviceState State { get; }
        IList<AdvertisementRecord> AdvertisementRecords { get; }

        Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken));
        Task<IList<IService>> GetServicesAsync(CancellationToken cancellationToken = default(CancellationToken));
        Task<int> RequestMtuAsync(int requestValue);
        bool UpdateConnectionInterval(ConnectionInterval interval);
        Task<bool> UpdateRssiAsync();
    }
}
