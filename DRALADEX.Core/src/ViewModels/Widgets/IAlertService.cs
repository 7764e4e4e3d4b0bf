/*
 * Shows alerts and dialogs. These are plain alerts that resolve to a bool, a call-in-progress
 * dialog, volume alerts flagged as low or not, an alert that may close itself after an optional
 * interval, and tagged alerts that can later be cancelled by their tag.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.Widgets
{
    public interface IAlertService
    {
        Page currentPage { get; }
        bool CanShowAlert { get; }

        Task<bool> CreateCallInProgressDialogBox();

        void CreateVolumeAlert(bool isVolumeLowAlert);

		Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "");
	    
		void ShowIdleAutoCloseAlert(Action<bool, bool> autoClosedCallback, string message, string title = "", string acceptText = "", string cancelText = "", long? autoClosedInterval = null);

        Task<bool> ShowCancellableAlert(string tag, string message, string title = "", string acceptText = "", string cancelText = "");
        bool TryCancellingCancellableAlert(string tag);
    }
}
