namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// A header name and value for <see cref="IHttpManager.AddToHeader"/> and
    /// <see cref="IHttpManager.RemoveFromHeader"/>; removing goes by name only.
    /// </summary>
    public class ChangeHeaderArgs
    {
        public ChangeHeaderArgs(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }

        public string Value { get; }
    }
}
