/*
 * Builder for POST args that adds the model, which is serialized to JSON when sent.
 */
namespace Foundation.Core.BusinessLayer.HttpManager
{
    public class PostModelArgsBuilder<TModel> : ModelArgsBuilder<PostModelArgs<TModel>, PostModelArgsBuilder<TModel>, TModel>
    {
        public PostModelArgsBuilder<TModel> WithModel(TModel model)
        {
            _args.Model = model;
            return this;
        }
    }
}
