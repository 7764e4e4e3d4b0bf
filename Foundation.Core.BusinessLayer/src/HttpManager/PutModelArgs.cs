namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// A PUT request sending <see cref="Model"/> as JSON.
    /// </summary>
    public class PutModelArgs<TModel> : ModelArgs<TModel>
    {
        public TModel Model { get; set; }
    }
}
