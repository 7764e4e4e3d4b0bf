/*
 * Six public constructors cover the usual dialog shapes and all chain to one private constructor.
 * They pass null for the texts, icons and actions they omit, and false for the layout unless they
 * take it. Only the private constructor assigns state. The properties are plain auto-properties,
 * so changing one after construction raises no change notification from these setters. Commands
 * are created only for the actions supplied.
 */
using System;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Notifications
{
    /// <summary>
    /// The base dialog: title, one or two messages, an icon or an inline title icon, and a
    /// confirm and an optional cancel button. A null or empty title hides the title view; icon
    /// names are stored unchanged as the icon paths.
    /// </summary>
    public class DialogAndPopUpPageViewModel : BaseViewModel
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Message2 { get; set; }
        public string IconPath { get; set; }
        public string InlineTitleIconFont { get; set; }
        public string InlineTitleIcon { get; set; }
        public string ConfirmButtonText { get; set; }
        public string CancelButtonText { get; set; }
        /// <summary>
        /// This initialiser never survives construction, since every constructor reaches the
        /// private one, which recomputes it from the title.
        /// </summary>
        public bool TitleViewVisibility { get; set; } = true;
        public bool IsVerticalLayout { get; set; }
        public ICommand ConfirmCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        /// <summary>
        /// Confirm-only dialog with one message. Message2, the inline icon, the cancel text and
        /// CancelCommand stay null, and the layout is horizontal.
        /// </summary>
        public DialogAndPopUpPageViewModel(string title, string message, string iconName, string confirmButtonText, Action confirm)
            : this(title, message, null, iconName, null, null, confirmButtonText, null, confirm, null, false)
        {
        }

        /// <summary>
        /// Confirm and cancel with one message, horizontal layout.
        /// </summary>
        public DialogAndPopUpPageViewModel(string title, string message, string iconName, string confirmButtonText,
            string cancelButtonText, Action confirm, Action cancel)
            : this(title, message, null, iconName, null, null, confirmButtonText, cancelButtonText, confirm, cancel, false)
        {
        }

        public DialogAndPopUpPageViewModel(string title, string message, string message2, string iconName, string confirmButtonText,
            string cancelButtonText, Action confirm, Action cancel)
            : this(title, message, message2, iconName, null, null, confirmButtonText, cancelButtonText, confirm, cancel, false)
        {
        }

        /// <summary>
        /// Same shape as the overload above, plus the layout choice.
        /// </summary>
        public DialogAndPopUpPageViewModel(string title, string message, string message2, string iconName, string confirmButtonText,
            string cancelButtonText, Action confirm, Action cancel, bool isVerticalLayout)
            : this(title, message, message2, iconName, null, null, confirmButtonText, cancelButtonText, confirm, cancel, isVerticalLayout)
        {
        }

        /// <summary>
        /// Inline title icon font and glyph with confirm and cancel; Message2 stays null.
        /// </summary>
        public DialogAndPopUpPageViewModel(string title, string message, string iconName, string inlineTitleIconFont, string inlineTitleIcon,
            string confirmButtonText, string cancelButtonText, Action confirm, Action cancel, bool isVerticalLayout)
            : this(title, message, null, iconName, inlineTitleIconFont, inlineTitleIcon, confirmButtonText, cancelButtonText, confirm, cancel, isVerticalLayout)
        {
        }

        /// <summary>
        /// Inline title icon with confirm only; the cancel text and CancelCommand stay null.
        /// </summary>
        public DialogAndPopUpPageViewModel(string title, string message, string iconName, string inlineTitleIconFont, string inlineTitleIcon,
            string confirmButtonText, Action confirm, bool isVerticalLayout)
            : this(title, message, null, iconName, inlineTitleIconFont, inlineTitleIcon, confirmButtonText, null, confirm, null, isVerticalLayout)
        {
        }

        private DialogAndPopUpPageViewModel(string title, string message, string message2, string iconName, string inlineTitleIconFont,
            string inlineTitleIcon, string confirmButtonText, string cancelButtonText, Action confirm, Action cancel, bool isVerticalLayout)
        {
            Title = title;
            Message = message;
            Message2 = message2;
            IconPath = iconName;
            InlineTitleIconFont = inlineTitleIconFont;
            InlineTitleIcon = inlineTitleIcon;
            ConfirmButtonText = confirmButtonText;
            CancelButtonText = cancelButtonText;
            IsVerticalLayout = isVerticalLayout;
            // Only null or empty hides the title. "" gives false, but a single space gives true
            // and shows a title view that looks empty.
            TitleViewVisibility = !string.IsNullOrEmpty(title);

            // A null confirm leaves ConfirmCommand null rather than a command that does nothing.
            if (confirm != null)
            {
                // The command parameter is ignored, and each execution calls confirm again.
                ConfirmCommand = new Command(_ => confirm.Invoke());
            }

            if (cancel != null)
            {
                CancelCommand = new Command(_ => cancel.Invoke());
            }
        }
    }
}
