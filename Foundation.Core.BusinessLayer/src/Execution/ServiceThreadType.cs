namespace Foundation.Core.BusinessLayer.Execution
{
    /// <summary>
    /// The kind of thread a <see cref="ServiceThread"/> runs its method on.
    /// </summary>
    public enum ServiceThreadType
    {
        DedicatedThread
    }
}
