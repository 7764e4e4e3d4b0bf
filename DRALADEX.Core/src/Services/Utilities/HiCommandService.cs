/*
 * Wraps one hi command in queue arguments and enqueues it, attaching a processed callback and, in
 * ARC mode, an issue handler that passes the issue code to the acoustic callback. The one-argument
 * overload sends through the two-argument one with an empty callback, so both share the same
 * builder path.
 */
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using System;
using System.Threading.Tasks;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.Utilities
{
    internal class HiCommandService : IHiCommandService
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback;
        private readonly IHiCommandQueue _hiCommandQueue;

        public HiCommandService(IFoundationConfigurationManager foundationConfigurationManager,
            IAcousticCommandIssueCallback acousticCommandIssueCallback,
            IHiCommandQueue hiCommandQueue)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _acousticCommandIssueCallback = acousticCommandIssueCallback;
            _hiCommandQueue = hiCommandQueue;
        }

        public void SendCommands(IHiCommand hiCommand)
        {
            // An empty lambda rather than null, so a processed callback is always registered.
            SendCommands(hiCommand, x => {});
        }

        /// <summary>
        /// In ARC mode every command issue is reported and the command discarded, never retried.
        /// Other modes add no issue handler.
        /// </summary>
        public void SendCommands(IHiCommand hiCommand, System.Action<HiCommandProcessedArgs<object>> onCommandProcessing)
        {
            var builder = new HiCommandArgsBuilder()
                    .AddHiCommand(hiCommand);

            // The mode is read on every send, not stored at construction, so a mode change takes
            // effect for the next command.
            if (AppMode.ArcMode == _foundationConfigurationManager.AppMode)
            {
                builder.WithCommandIssueCallback(args =>
                {
                    _acousticCommandIssueCallback.CommandIssueCallback(args.IssueCode);
                    // The reporting call's result is not awaited; an already completed task
                    // carrying the discard decision is returned at once.
                    return Task.FromResult(new HiCommandIssueResolveArgs
                    {
                        DiscardCommand = true
                    });
                });
            }
            
            // This Build() result is not used; the args that are queued come from the Build()
            // below.
            builder.WithCommandProcessedCallback(onCommandProcessing)
                            .Build();
            
            // The queued arguments come from this builder, which holds the callbacks added above.
            _hiCommandQueue.EnqueueHiCommand(builder.Build());
        }
    }
}
