/*
 * Holds the text, icon paths and actions shown by a battery indication pop-up, all given once to
 * the constructor. A null or empty title hides the title view. Each callback is wrapped in a
 * command only when it is given, so that command stays null otherwise.
 */
using System;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Notifications
{
    public class ArcBatteryIndicationPopUpViewModel: BaseViewModel
    {
        public string Title { get; set; }
        /// <summary>
        /// The constructor leaves this null as well.
        /// </summary>
        public string InlineTitleIcon { get; set; }
        public string Message { get; set; }
        public string Message1 { get; set; }
        public string Message2 { get; set; }
        public string Message3 { get; set; }
        public string SideText { get; set; }
        public string IconPath1 { get; set; }
        public string IconPath2 { get; set; }
        public string IconPath3 { get; set; }
        /// <summary>
        /// The constructor sets neither button text, so both stay null until assigned from outside.
        /// </summary>
        public string ConfirmButtonText { get; set; }
        public string CancelButtonText { get; set; }
        /// <summary>
        /// Stays true unless the constructor receives a null or empty title.
        /// </summary>
        public bool TitleViewVisibility { get; set; } = true;
        public bool IsLeft { get; set; } = true;
        public ICommand ConfirmCommand { get; set; }
        public ICommand BackgroundClickedCommand { get; set; }

        public ArcBatteryIndicationPopUpViewModel(string title, string message, string message1, string message2, string message3, string sideText,
            string iconName1, string iconName2, string iconName3,bool isLeft, Action confirm, Action backgroundClicked)
        {
            Title = title;
            Message = message;
            Message1 = message1;
            Message2 = message2;
            Message3 = message3;
            SideText = sideText;
            IconPath1 = iconName1;
            IconPath2 = iconName2;
            IconPath3 = iconName3;
            IsLeft = isLeft;

            if (string.IsNullOrEmpty(title))
            {
                TitleViewVisibility = false;
            }

            if (confirm != null)
            {
                // The command parameter is ignored, and the wrapped action runs with no arguments.
                ConfirmCommand = new Command(_ => confirm.Invoke());
            }

            if (backgroundClicked != null)
            {
                BackgroundClickedCommand = new Command(_ => backgroundClicked.Invoke());
            }
        }
    }
}
