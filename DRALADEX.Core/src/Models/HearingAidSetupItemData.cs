// @formatter:off

namespace DRALADEX.Core.Models;

using System.Diagnostics.CodeAnalysis;

using Component.Contracts.Commands;

using Microsoft.Maui.Graphics;

/// <summary>
/// Bindable data for one hearing-aid setup list cell: icon, left, far-right and right texts,
/// details, a switch state, right and switch image names, an enabled flag and an image-tap command.
/// Properties backed by fields go through SetProperty and notify on change; the auto-properties
/// (left text, icon, details, far-right text, colour) raise no notification when changed.
/// </summary>
[ExcludeFromCodeCoverage]
public class HearingAidSetupItemData : BaseModel
{
    private string _hearingAidSetupCellRightImage;
    private bool _isHearingAidSetupCellRightImageTintColorBrandable;
    private bool _isEnabled;
    private bool _hearingAidSetupCellSwitch;
    private string _hearingAidSetupCellSwitchImage;
    private string _hearingAidSetupCellRightText;
    private ICommand _imageTapped;

    /// <summary>
    /// Full constructor: image names default to ic_arrow_right.png and help_normal.png, right-image
    /// tinting is off and the cell is enabled unless the caller says otherwise.
    /// </summary>
    public HearingAidSetupItemData(
        string hearingAidSetupCellIcon,
        string hearingAidSetupCellLeftText,
        bool hearingAidSetupCellSwitch,
        string hearingAidSetupCellFarRightText,
        string hearingAidSetupCellRightText,
        Color greyedTextColor,
        string hearingAidSetupCellRightImage = "ic_arrow_right.png",
        bool isHearingAidSetupCellRightImageTintColorBrandable = false,
        string hearingAidSetupCellSwitchImage = "help_normal.png",
        string hearingAidSetupCellDetails = null,
        bool isEnabled = true)
    {
        HearingAidSetupCellIcon = hearingAidSetupCellIcon;
        HearingAidSetupCellLeftText = hearingAidSetupCellLeftText;
        HearingAidSetupCellDetails = hearingAidSetupCellDetails;
        HearingAidSetupCellSwitch = hearingAidSetupCellSwitch;
        HearingAidSetupCellFarRightText = hearingAidSetupCellFarRightText;
        HearingAidSetupCellRightText = hearingAidSetupCellRightText;
        GreyedTextColor = greyedTextColor;
        HearingAidSetupCellRightImage = hearingAidSetupCellRightImage;
        IsHearingAidSetupCellRightImageTintColorBrandable = isHearingAidSetupCellRightImageTintColorBrandable;
        HearingAidSetupCellSwitchImage = hearingAidSetupCellSwitchImage;
        IsEnabled = isEnabled;
    }

    /// <summary>
    /// Short form for text-and-switch cells: icon, details, far-right and right texts and both
    /// image names stay null here instead of taking the full constructor's default image names.
    /// </summary>
    public HearingAidSetupItemData(
        string hearingAidSetupCellLeftText,
        bool hearingAidSetupCellSwitch,
        Color greyedTextColor,
        bool isEnabled = true)
    {
        HearingAidSetupCellLeftText = hearingAidSetupCellLeftText;
        HearingAidSetupCellSwitch = hearingAidSetupCellSwitch;
        GreyedTextColor = greyedTextColor;
        IsEnabled = isEnabled;
    }

    public string HearingAidSetupCellLeftText { get; set; }

    public string HearingAidSetupCellIcon { get; set; }

    public string HearingAidSetupCellDetails { get; set; }

    public bool HearingAidSetupCellSwitch
    {
        get => _hearingAidSetupCellSwitch;
        // SetProperty passes this property's name via CallerMemberName to the base SetValue; its
        // bool return is not used.
        set => SetProperty(ref _hearingAidSetupCellSwitch, value);
    }

    public string HearingAidSetupCellFarRightText { get; set; }

    public string HearingAidSetupCellRightImage
    {
        get => _hearingAidSetupCellRightImage;
        set => SetProperty(ref _hearingAidSetupCellRightImage, value);
    }

    public string HearingAidSetupCellSwitchImage
    {
        get => _hearingAidSetupCellSwitchImage;
        set => SetProperty(ref _hearingAidSetupCellSwitchImage, value);
    }

    /// <summary>
    /// Plain auto-property, so replacing the colour after construction raises no change
    /// notification.
    /// </summary>
    public Color GreyedTextColor { get; set; }

    public string HearingAidSetupCellRightText
    {
        get => _hearingAidSetupCellRightText;
        set => SetProperty(ref _hearingAidSetupCellRightText, value);
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        set => SetProperty(ref _isEnabled, value);
    }

    public bool IsHearingAidSetupCellRightImageTintColorBrandable
    {
        get => _isHearingAidSetupCellRightImageTintColorBrandable;
        set => SetProperty(ref _isHearingAidSetupCellRightImageTintColorBrandable, value);
    }
    /// <summary>
    /// Neither constructor sets this, so it is null until a caller assigns a command.
    /// </summary>
    public ICommand ImageTapped
    {
        get => _imageTapped;
        set => SetProperty(ref _imageTapped, value);
    }
}
