/*
 * Builder for GET request args; every setter comes from the shared base.
 */
namespace Foundation.Core.BusinessLayer.HttpManager
{
    public class GetModelArgsBuilder<TModel> : ModelArgsBuilder<GetModelArgs<TModel>, GetModelArgsBuilder<TModel>, TModel>
    {
    }
}
