using System;

namespace DRALADEX.Sidebar.Models
{
    /// <summary>
    /// A dialog the sidebar asks the app to show: texts, icon and the actions of its two buttons.
    /// Built with <see cref="Builders.DialogBuilder"/>; the app copies it into its own dialog.
    /// </summary>
    public class Dialog
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string IconName { get; set; }
        public string ConfirmButtonText { get; set; }
        public string CancelButtonText { get; set; }
        public Action ConfirmAction { get; set; }
        public Action CancelAction { get; set; }
    }
}
