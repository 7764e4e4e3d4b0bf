using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Holds the executions the <see cref="IHiCommandQueue"/> can hand commands to.
    /// </summary>
    public interface IHiCommandExecutionManager
    {
        IEnumerable<IHiCommandExecution> HiCommandExecutions { get; }

        void RegisterHiCommandExecution(IHiCommandExecution hiCommandExecution);
    }
}
