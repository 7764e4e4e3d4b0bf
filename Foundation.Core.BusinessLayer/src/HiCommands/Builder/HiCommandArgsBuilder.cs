/*
 * Gathers commands, two callbacks, a forced channel and a cancellation token through chained
 * setters, then copies them into one HiCommandArgs<object> on Build. Each With call replaces the
 * value set before it, while AddHiCommand appends, so adding the same command twice lists it
 * twice. Build can be called more than once on the same builder.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds the <see cref="HiCommandArgs{T}"/> handed to <see cref="IHiCommandQueue.EnqueueHiCommand"/>.
    /// Commands keep the order they were added in.
    /// </summary>
    public class HiCommandArgsBuilder
    {
        private readonly List<IHiCommand> _hiCommands = new List<IHiCommand>();
        /// <summary>
        /// Both callbacks stay null in the built args unless their With method is called.
        /// </summary>
        private Action<HiCommandProcessedArgs<object>> _commandProcessedCallback;
        private Func<HiCommandIssueArgs, Task<HiCommandIssueResolveArgs>> _commandIssueCallback;
        private Channel _forcedChannel;
        /// <summary>
        /// Defaults to CancellationToken.None, so args built without WithCancellationToken carry a
        /// token that is never cancelled.
        /// </summary>
        private CancellationToken _cancellationToken = CancellationToken.None;

        public HiCommandArgsBuilder AddHiCommand(IHiCommand hiCommand)
        {
            _hiCommands.Add(hiCommand);
            return this;
        }

        public HiCommandArgsBuilder WithCommandProcessedCallback(Action<HiCommandProcessedArgs<object>> commandProcessedCallback)
        {
            _commandProcessedCallback = commandProcessedCallback;
            return this;
        }

        public HiCommandArgsBuilder WithCommandIssueCallback(Func<HiCommandIssueArgs, Task<HiCommandIssueResolveArgs>> commandIssueCallback)
        {
            _commandIssueCallback = commandIssueCallback;
            return this;
        }

        public HiCommandArgsBuilder WithForcedChannel(Channel forcedChannel)
        {
            _forcedChannel = forcedChannel;
            return this;
        }

        public HiCommandArgsBuilder WithCancellationToken(CancellationToken cancellationToken)
        {
            _cancellationToken = cancellationToken;
            return this;
        }

        /// <summary>
        /// The command list is copied, so commands added after Build do not change args already
        /// built, and each Build result has its own list.
        /// </summary>
        public HiCommandArgs<object> Build() =>
            new HiCommandArgs<object>
            {
                HiCommand = new List<IHiCommand>(_hiCommands),
                HiCommandProcessedCallback = _commandProcessedCallback,
                HiCommandIssueCallback = _commandIssueCallback,
                ForcedChannel = _forcedChannel,
                CancellationToken = _cancellationToken
            };
    }
}
