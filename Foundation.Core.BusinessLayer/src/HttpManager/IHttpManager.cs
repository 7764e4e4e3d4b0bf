using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Sends JSON requests to the backend. Headers added here go with every request until removed;
    /// the address of each request comes from its arguments.
    /// </summary>
    public interface IHttpManager
    {
        void AddToHeader(ChangeHeaderArgs args);

        void RemoveFromHeader(ChangeHeaderArgs args);

        Task<GetModelResult<TModel>> GetModelAsync<TModel>(GetModelArgs<TModel> args);

        Task<PostModelResult> PostModelAsync<TModel>(PostModelArgs<TModel> args);

        Task<PutModelResult> PutModelAsync<TModel>(PutModelArgs<TModel> args);
    }
}
