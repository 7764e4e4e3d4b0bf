/*
 * Fluent builder for ServiceThreadCreationArgs whose setters chain; Build copies the three fields
 * into a new args object.
 */
using System;

namespace Foundation.Core.BusinessLayer.Execution
{
    public class ServiceThreadCreationArgsBuilder
    {
        /// <summary>
        /// Stays 0 unless set; ServiceThread then sleeps Math.Max(0, 1) = 1 ms between runs.
        /// </summary>
        private int _loopInterval;
        /// <summary>
        /// Preset to DedicatedThread, the only ServiceThreadType there is, so WithThreadType can be
        /// left out.
        /// </summary>
        private ServiceThreadType _threadType = ServiceThreadType.DedicatedThread;
        /// <summary>
        /// If this is never set it stays null, and the ServiceThread loop then invokes nothing and
        /// only sleeps.
        /// </summary>
        private Action<DedicatedServiceThreadInfrastructure> _methodToBeExecuted;

        public ServiceThreadCreationArgsBuilder WithLoopInterval(int loopInterval)
        {
            _loopInterval = loopInterval;
            return this;
        }

        public ServiceThreadCreationArgsBuilder WithThreadType(ServiceThreadType threadType)
        {
            _threadType = threadType;
            return this;
        }

        public ServiceThreadCreationArgsBuilder WithMethodToBeExecuted(Action<DedicatedServiceThreadInfrastructure> methodToBeExecuted)
        {
            _methodToBeExecuted = methodToBeExecuted;
            return this;
        }

        public ServiceThreadCreationArgs Build() =>
            new ServiceThreadCreationArgs
            {
                LoopInterval = _loopInterval,
                ThreadType = _threadType,
                MethodToBeExecuted = _methodToBeExecuted
            };
    }
}
