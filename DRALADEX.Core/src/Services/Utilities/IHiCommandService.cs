/*
 * Sends a hi command, optionally with a callback that receives its processing arguments.
 */
using System;
using Foundation.Core.BusinessLayer.HiCommands;

namespace DRALADEX.Core.Services.Utilities
{
    public interface IHiCommandService
    {
        void SendCommands(IHiCommand hiCommand);

        void SendCommands(IHiCommand hiCommand, Action<HiCommandProcessedArgs<object>> onCommandProcessing);
    }
}
