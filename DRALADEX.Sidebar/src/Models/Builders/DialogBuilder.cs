/*
 * Fills one Dialog object step by step and hands that same object out from Build. The localized
 * setters look the key up at the moment of the call, so the text is fixed in whatever language the
 * localization service gives then. The icon name and the two actions are stored exactly as passed,
 * with no lookup.
 */
using System;
using Component.Contracts;

namespace DRALADEX.Sidebar.Models.Builders
{
    /// <summary>
    /// Fluent builder for <see cref="Dialog"/>. The With methods take localization keys and store
    /// the text the localization service gives for them; the last call for a field wins.
    /// </summary>
    public class DialogBuilder
    {
        private readonly ILocalizationService _localizationService;
        /// <summary>
        /// This dialog is created once per builder. Build and any With call made after it act on
        /// the same instance, so changing the builder later also changes a dialog already handed
        /// out.
        /// </summary>
        private readonly Dialog _dialog = new Dialog();

        public DialogBuilder(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        public DialogBuilder WithLocalizedTitle(string key)
        {
            _dialog.Title = _localizationService.GetLocalizedString(key);
            return this;
        }

        public DialogBuilder WithLocalizedMessage(string key)
        {
            _dialog.Message = _localizationService.GetLocalizedString(key);
            return this;
        }

        public DialogBuilder WithLocalizedConfirmButtonText(string key)
        {
            _dialog.ConfirmButtonText = _localizationService.GetLocalizedString(key);
            return this;
        }

        public DialogBuilder WithLocalizedCancelButtonText(string key)
        {
            _dialog.CancelButtonText = _localizationService.GetLocalizedString(key);
            return this;
        }

        public DialogBuilder WithIconName(string iconName)
        {
            _dialog.IconName = iconName;
            return this;
        }

        public DialogBuilder WithConfirmAction(Action confirmAction)
        {
            _dialog.ConfirmAction = confirmAction;
            return this;
        }

        public DialogBuilder WithCancelAction(Action cancelAction)
        {
            _dialog.CancelAction = cancelAction;
            return this;
        }

        /// <summary>
        /// No copy is made: two Build calls return the same object.
        /// </summary>
        public Dialog Build()
        {
            return _dialog;
        }
    }
}
