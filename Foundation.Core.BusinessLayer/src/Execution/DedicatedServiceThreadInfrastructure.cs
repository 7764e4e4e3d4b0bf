namespace Foundation.Core.BusinessLayer.Execution
{
    /// <summary>
    /// Handed to the method of a dedicated <see cref="ServiceThread"/> on each run.
    /// </summary>
    public class DedicatedServiceThreadInfrastructure
    {
        public DedicatedServiceThreadInfrastructure(ServiceThread serviceThread)
        {
            ServiceThread = serviceThread;
        }

        public ServiceThread ServiceThread { get; }
    }
}
