/*
 * Contract for starting a subscription to newly received Fitbit packages.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Wellbeing
{ 
    public interface IReadFitbitData
    {
        Task SubscribeToNewFitbitPackageReceived();
    }
}
