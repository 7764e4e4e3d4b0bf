namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// A POST request sending <see cref="Model"/> as JSON.
    /// </summary>
    public class PostModelArgs<TModel> : ModelArgs<TModel>
    {
        public TModel Model { get; set; }
    }
}
