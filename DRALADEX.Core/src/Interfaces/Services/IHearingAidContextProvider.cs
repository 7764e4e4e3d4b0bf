/*
 * Exposes a hearing-aid context and an async call that initializes it.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Interfaces.Services
{
    public interface IHearingAidContextProvider
    {
        IHearingAidContext HearingAidContext { get; }

        Task InitializeHearingAidContextAsync();
    }
}
