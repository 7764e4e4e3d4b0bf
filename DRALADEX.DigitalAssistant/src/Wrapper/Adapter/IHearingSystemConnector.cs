/*
 * Generic hearing-system discovery: scan for candidates, connect to and pair with one, then tear
 * the connection down.
 */
namespace DRALADEX.DigitalAssistant.Wrapper.Adapter
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IHearingSystemConnector
    {
        Task<IEnumerable<THearingSystem>> Scan<THearingSystem>();

        Task<THearingSystem> ConnectAndPair<THearingSystem>(THearingSystem genericHearingSystem);

        Task TearDown();
    }
}
