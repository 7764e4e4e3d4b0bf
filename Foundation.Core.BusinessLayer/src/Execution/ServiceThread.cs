using System;
using System.Threading;
using Foundation.Core.BusinessLayer.Logger;

namespace Foundation.Core.BusinessLayer.Execution
{
    /// <summary>
    /// Runs a method over and over on its own background thread, pausing the loop interval
    /// between two runs. It starts when it is created; an exception of one run is logged and the
    /// loop goes on.
    /// </summary>
    public class ServiceThread
    {
        private readonly ServiceThreadCreationArgs _args;
        private readonly DedicatedServiceThreadInfrastructure _infrastructure;

        public ServiceThread(ServiceThreadCreationArgs args)
        {
            _args = args;
            _infrastructure = new DedicatedServiceThreadInfrastructure(this);
            var thread = new Thread(Loop) { IsBackground = true, Name = nameof(ServiceThread) };
            thread.Start();
        }

        private void Loop()
        {
            while (true)
            {
                try
                {
                    _args.MethodToBeExecuted?.Invoke(_infrastructure);
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                }

                Thread.Sleep(Math.Max(_args.LoopInterval, 1));
            }
        }
    }
}
