using DRALADEX.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Remote
{
    /// <summary>
    /// Co-ordinator to serve get/post requests from Server
    /// </summary>
    public interface IDailySatisfactionRemoteDataManager
    {
        /// <summary>
        /// Get daily satisfaction evaluation from the hearing aid user
        /// </summary>
        /// <returns><see cref="DailySatisfactionWrapper"/></returns>
        Task<DailySatisfactionWrapper> GetRatingAsync();

        /// <summary>
        /// Post daily satisfaction evaluation from the hearing aid user
        /// </summary>
        /// <param name="response">The answers which will be posted</param>
        /// <returns><see cref="PostModelResult"/></returns>
        Task<Foundation.Core.BusinessLayer.HttpManager.PostModelResult> PostRatingAsyc(SatisfactionResponse response);

        /// <summary>
        /// Gets questions of daily satisfaction evaluation from Server
        /// </summary>
        /// <returns><see cref="DailySatisfactionWrapper"/></returns>
        Task<DailySatisfactionWrapper> GetQuestionsAsync();
    }
}
