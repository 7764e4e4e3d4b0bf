namespace Foundation.Core.BusinessLayer.Execution
{
    /// <summary>
    /// Keys of the action queues: actions enqueued with the same key run one after the other.
    /// </summary>
    public enum ServiceThreadId
    {
        ContentRestServiceThreadId
    }
}
