using System;

namespace Foundation.Core.BusinessLayer.Execution
{
    public class ServiceThreadCreationArgs
    {
        /// <summary>
        /// Pause between two runs of the method, in milliseconds.
        /// </summary>
        public int LoopInterval { get; set; }

        public ServiceThreadType ThreadType { get; set; }

        public Action<DedicatedServiceThreadInfrastructure> MethodToBeExecuted { get; set; }
    }
}
