using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Component.Contracts
{
    /// <summary>
    /// Shows alerts over the current page.
    /// </summary>
    public interface IAlertService
    {
        /// <summary>
        /// Shows the options as an action sheet; the chosen option's text is passed to the
        /// callback.
        /// </summary>
        Task ShowActionAlert(IReadOnlyList<string> actions, Action<string> callback, string title = "");
    }
}
