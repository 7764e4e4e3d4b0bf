/*
 * Holds the text, icons, button labels, callbacks and layout flags for one dialog, plus a fluent
 * builder that fills them in. DialogBuilder derives from Dialog, so each With method writes a
 * property on the builder itself and returns that same instance for chaining. The localized
 * variants look up a key, with optional format arguments, through the localization service and
 * then hand the result to the matching plain setter. Build hands back the builder as a Dialog
 * without copying, so any later With call on the builder still changes the dialog already
 * returned.
 */
using Component.Contracts;

namespace DRALADEX.Core.Services.Notifications;

public class Dialog
{
    public string Message { get; set; }
    public string Message2 { get; set; }
    public string Title { get; set; }
    public string InlineTitleIcon { get; set; }
    public string InlineMessageIcon { get; set; }
    public string IconName { get; set; }
    public string ConfirmButtonText { get; set; }
    public string CancelButtonText { get; set; }
    /// <summary>
    /// Invoked when the dialog is confirmed; stays null unless WithConfirmAction sets it, and
    /// CancelAction behaves the same way for cancel.
    /// </summary>
    public Action ConfirmAction { get; set; }
    public Action CancelAction { get; set; }
    public string InlineTitleIconFont { get; set; }

    public bool IsVerticalLayout { get; set; }

    /// <summary>
    /// Whether a tap on the background outside the dialog closes it.
    /// </summary>
    public bool CloseWhenBackgroundIsClicked { get; set; }
}

/// <summary>
/// Inherits every Dialog property, so the builder and the dialog it builds are one object.
/// </summary>
public class DialogBuilder : Dialog
{
    private readonly ILocalizationService _localizationService;

    /// <summary>
    /// Internal, so builders can only be created inside this assembly, which also supplies the
    /// localization service every localized setter needs.
    /// </summary>
    internal DialogBuilder(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
    }

    /// <summary>
    /// The args are passed with the key to GetLocalizedString, so a text with placeholders can be
    /// filled in one call; with no args, the plain lookup result is used.
    /// </summary>
    public DialogBuilder WithLocalizedMessage(string key, params string[] args)
    {
        var message = _localizationService.GetLocalizedString(key, args);
        // Delegates to the plain setter so both paths write Message the same way.
        return WithMessage(message);
    }

    public DialogBuilder WithLocalizedMessage2(string key, params string[] args)
    {
        var message = _localizationService.GetLocalizedString(key, args);
        return WithMessage2(message);
    }

    public DialogBuilder WithMessage(string message)
    {
        Message = message;
        return this;
    }

    public DialogBuilder WithMessage2(string message2)
    {
        Message2 = message2;
        return this;
    }

    public DialogBuilder WithInlineMessageIcon(string inlineMessageIcon)
    {
        InlineMessageIcon = inlineMessageIcon;
        return this;
    }

    public DialogBuilder WithLocalizedTitle(string key, params string[] args)
    {
        var title = _localizationService.GetLocalizedString(key, args);
        return WithTitle(title);
    }

    /// <summary>
    /// With no argument the layout becomes vertical; pass false to switch it back.
    /// </summary>
    public DialogBuilder WithVerticalLayout(bool isVerticalLayout = true)
    {
        IsVerticalLayout = isVerticalLayout;
        return this;
    }

    /// <summary>
    /// Unlike WithVerticalLayout, this has no default, so callers must state the value explicitly.
    /// </summary>
    public DialogBuilder WithCloseWhenBackgroundIsClicked(bool closeWhenBackgroundIsClicked)
    {
        CloseWhenBackgroundIsClicked = closeWhenBackgroundIsClicked;
        return this;
    }

    public DialogBuilder WithTitle(string title)
    {
        Title = title;
        return this;
    }

    /// <summary>
    /// Takes no format arguments, unlike the localized message, title and button setters.
    /// </summary>
    public DialogBuilder WithLocalizedInlineTitleIcon(string key)
    {
        var inlineTitleIcon = _localizationService.GetLocalizedString(key);
        return WithInlineTitleIcon(inlineTitleIcon);
    }

    public DialogBuilder WithInlineTitleIcon(string inlineTitleIcon)
    {
        InlineTitleIcon = inlineTitleIcon;
        return this;
    }

    /// <summary>
    /// Sets InlineTitleIconFont, the font used for the inline title icon, not the icon itself.
    /// </summary>
    public DialogBuilder WithFontInlineTitleIcon(string inlineTitleIconFont)
    {
        InlineTitleIconFont = inlineTitleIconFont;
        return this;
    }

    /// <summary>
    /// Resolves the key once, at the time of the call; the stored IconName does not follow later
    /// language changes.
    /// </summary>
    public DialogBuilder WithLocalizedIconName(string key)
    {
        var iconName = _localizationService.GetLocalizedString(key);
        return WithIconName(iconName);
    }

    public DialogBuilder WithIconName(string iconName)
    {
        IconName = iconName;
        return this;
    }

    public DialogBuilder WithLocalizedConfirmButtonText(string key, params string[] args)
    {
        var confirmButtonText = _localizationService.GetLocalizedString(key, args);
        return WithConfirmButtonText(confirmButtonText);
    }

    public DialogBuilder WithConfirmButtonText(string confirmButtonText)
    {
        ConfirmButtonText = confirmButtonText;
        return this;
    }

    public DialogBuilder WithLocalizedCancelButtonText(string key, params string[] args)
    {
        var cancelButtonText = _localizationService.GetLocalizedString(key, args);
        return WithCancelButtonText(cancelButtonText);
    }

    public DialogBuilder WithCancelButtonText(string cancelButtonText)
    {
        CancelButtonText = cancelButtonText;
        return this;
    }

    public DialogBuilder WithConfirmAction(Action confirmAction)
    {
        ConfirmAction = confirmAction;
        return this;
    }

    public DialogBuilder WithCancelAction(Action cancelAction)
    {
        CancelAction = cancelAction;
        return this;
    }

    /// <summary>
    /// Returns this, so the dialog and the builder share state.
    /// </summary>
    public Dialog Build()
    {
        return this;
    }
}
