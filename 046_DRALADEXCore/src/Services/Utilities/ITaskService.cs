using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Utilities
{
    public interface ITaskService
    {
        /// <summary>
        /// The delegate's return value is discarded; the returned Task only signals completion.
        /// </summary>
        Task Run<TResult>(Func<TResult> action);

        Task Delay(int millisecondsDelay);
    }
}
