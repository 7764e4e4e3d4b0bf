using DRALADEX.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    /// <summary>
    /// Co-ordinator to serve remote/local (cache) data from the app 
    /// </summary>
    public interface IDailySatisfactionRepository
    {
        /// <summary>
        /// Get the daily satisfaction evaluation from local or remote, depending on time to refresh condition
        /// </summary>
        Task<DailySatisfactionWrapper> GetAsync();

        /// <summary>
        /// Post the daily satisfaction evaluation to the remote server
        /// </summary>
        Task<Foundation.Core.BusinessLayer.HttpManager.PostModelResult> PostRatingAsyc(SatisfactionResponse response);
    }
}
