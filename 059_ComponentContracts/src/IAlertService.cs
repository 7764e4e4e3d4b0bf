using System;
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
        void ShowActionAlert(string[] options, Func<string, Task> onSelected, string title);
    }
}
