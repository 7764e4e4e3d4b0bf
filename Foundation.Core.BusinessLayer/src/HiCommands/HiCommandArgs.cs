using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// One request to the <see cref="IHiCommandQueue"/>: the commands to run in order, the
    /// callbacks that receive their results and issues, an optional channel to force and the token
    /// that cancels them.
    /// </summary>
    public class HiCommandArgs<T>
    {
        public IList<IHiCommand> HiCommand { get; set; } = new List<IHiCommand>();

        /// <summary>
        /// Called once per processed command and ear side.
        /// </summary>
        public Action<HiCommandProcessedArgs<T>> HiCommandProcessedCallback { get; set; }

        /// <summary>
        /// Asked what to do when a command cannot be executed right now.
        /// </summary>
        public Func<HiCommandIssueArgs, Task<HiCommandIssueResolveArgs>> HiCommandIssueCallback { get; set; }

        /// <summary>
        /// When set, the command goes to the execution serving this channel if there is one.
        /// </summary>
        public Channel ForcedChannel { get; set; }

        public CancellationToken CancellationToken { get; set; }
    }
}
