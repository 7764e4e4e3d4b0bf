namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Answer of a PUT; the body is left as JSON for the caller to read.
    /// </summary>
    public class PutModelResult
    {
        public HttpOperationResultState ResultState { get; set; }

        public string Message { get; set; }

        public string ModelAsJson { get; set; }
    }
}
