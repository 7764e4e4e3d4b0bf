/*
 * Holds the registered executions, each announcing the channel it serves, in one list guarded by a
 * lock. Reads return a copy taken under the lock, and registration logs only when an execution is
 * actually added.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Logger;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    public class HiCommandExecutionManager : IHiCommandExecutionManager
    {
        private readonly object _lock = new object();
        private readonly List<IHiCommandExecution> _hiCommandExecutions = new List<IHiCommandExecution>();

        public IEnumerable<IHiCommandExecution> HiCommandExecutions
        {
            get
            {
                lock (_lock)
                {
                    return _hiCommandExecutions.ToList();
                }
            }
        }

        /// <summary>
        /// An execution registered twice is kept once.
        /// </summary>
        public void RegisterHiCommandExecution(IHiCommandExecution hiCommandExecution)
        {
            lock (_lock)
            {
                // Duplicates are found with Contains, that is the execution's Equals; a duplicate
                // returns before the log line.
                if (_hiCommandExecutions.Contains(hiCommandExecution))
                {
                    return;
                }

                _hiCommandExecutions.Add(hiCommandExecution);
            }

            Log.Message($"HiCommand execution {hiCommandExecution.GetType().Name} registered for channel {hiCommandExecution.SupportedChannel}.");
        }
    }
}
