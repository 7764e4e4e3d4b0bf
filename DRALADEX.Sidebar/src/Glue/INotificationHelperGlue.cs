using System.Threading.Tasks;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using WSA.Foundation.Audio.Abstractions.Exception;

namespace DRALADEX.Sidebar.Glue
{
    /// <summary>
    /// The app's dialogs, as the sidebar uses them.
    /// </summary>
    public interface INotificationHelperGlue
    {
        Task ShowConfirmDialog(Dialog dialog);

        Task ShowConfirmCancelInlineDialog(Dialog dialog, bool shouldShowInlineWarningIcon);

        DialogBuilder CreateDialogBuilder();

        /// <summary>
        /// Tells the user why a tone command to the hearing aids failed.
        /// </summary>
        Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException);
    }
}
