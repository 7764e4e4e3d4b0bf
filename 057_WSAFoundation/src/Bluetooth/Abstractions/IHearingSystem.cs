using WSA.Foundation.Shared.Abstractions;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IHearingSystem : IHearingSystemBase
    {

    }
}
