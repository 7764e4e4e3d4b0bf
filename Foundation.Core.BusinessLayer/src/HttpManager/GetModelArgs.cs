namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// A GET request whose JSON answer is read as <typeparamref name="TModel"/>.
    /// </summary>
    public class GetModelArgs<TModel> : ModelArgs<TModel>
    {
    }
}
