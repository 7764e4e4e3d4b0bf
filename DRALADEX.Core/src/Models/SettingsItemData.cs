/*
 * Holds the display state of one settings row for binding: texts, icon, images, colors, switch
 * state, tap commands and an automation id. The four constructors fill different subsets. The
 * longest sets every display field and a fixed icon font. The two middle ones fix the arrow and
 * help images and take the font from the caller. The text-only one leaves images, icon and font
 * null. Properties backed by fields raise change notifications through BaseModel.SetProperty.
 * SettingsCellLeftText, SettingsCellIcon, SettingsCellId and SettingsCellFarRightText are plain
 * auto-properties, so later changes to them reach no view.
 */
using Component.Contracts.Commands;
using DRALADEX.Core.Models.Utilities;

using Microsoft.Maui.Graphics;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Models;

/// <summary>
/// Data behind one settings list row; most setters notify bindings, while the plain auto-properties
/// do not.
/// </summary>
public class SettingsItemData : BaseModel
{
	#region Constructors

	/// <summary>
	/// The only constructor that sets SettingsCellFarRightText and SettingsCellRightText. Left at
	/// their defaults, the optional arguments give an enabled, untinted row with a right arrow and
	/// the help image. InfoImage is never set here and stays null.
	/// </summary>
	public SettingsItemData(string settingsCellIcon,
		string settingsCellLeftText,
		bool settingsCellSwitch,
		string settingsCellFarRightText,
		string settingsCellRightText,
		Color greyedTextColor,
		string settingsCellRightImage = "ic_arrow_right.png",
		bool isSettingCellRightImageTintColorBrandable = false,
		string settingsCellSwitchImage = "help_normal.png",
		string settingsCellDetails = null,
		bool isEnabled = true,
		bool isUsingTintImage = false)
	{
		SettingsCellIcon = settingsCellIcon;
		SettingsCellLeftText = settingsCellLeftText;
		SettingsCellDetails = settingsCellDetails;
		SettingsCellSwitch = settingsCellSwitch;
		SettingsCellFarRightText = settingsCellFarRightText;
		SettingsCellRightText = settingsCellRightText;
		GreyedTextColor = greyedTextColor;
		SettingsCellRightImage = settingsCellRightImage;
		IsSettingCellRightImageTintColorBrandable = isSettingCellRightImageTintColorBrandable;
		SettingsCellSwitchImage = settingsCellSwitchImage;
		IsEnabled = isEnabled;
		IsUsingTintImage = isUsingTintImage;
		// This constructor always uses the app icon font; the shorter ones take the font from the
		// caller.
		FontFamily = "ElviRioFontIcons";
	}

	/// <summary>
	/// Leaves InfoImage, SettingsCellRightText and SettingsCellFarRightText null.
	/// </summary>
	public SettingsItemData(string settingsCellIcon, string settingsCellLeftText, Color greyedTextColor, string fontFamily, bool isUsingTintImage)
	{
		SettingsCellIcon = settingsCellIcon;
		SettingsCellLeftText = settingsCellLeftText;
		// These two constructors fix the right arrow, help image and enabled state; the switch
		// stays false unless passed in.
		SettingsCellDetails = null;
		GreyedTextColor = greyedTextColor;
		SettingsCellRightImage = "ic_arrow_right.png";
		IsSettingCellRightImageTintColorBrandable = false;
		SettingsCellSwitchImage = "help_normal.png";
		IsEnabled = true;
		IsUsingTintImage = isUsingTintImage;
		FontFamily = fontFamily;
	}

	/// <summary>
	/// Same fixed values as the constructor above, plus the switch state and an info image.
	/// </summary>
	public SettingsItemData(string settingsCellIcon, string settingsCellLeftText, bool settingsCellSwitch, Color greyedTextColor, string fontFamily, string infoImage,
		bool isUsingTintImage)
	{
		SettingsCellIcon = settingsCellIcon;
		SettingsCellLeftText = settingsCellLeftText;
		SettingsCellDetails = null;
		SettingsCellSwitch = settingsCellSwitch;
		GreyedTextColor = greyedTextColor;
		SettingsCellRightImage = "ic_arrow_right.png";
		IsSettingCellRightImageTintColorBrandable = false;
		SettingsCellSwitchImage = "help_normal.png";
		IsEnabled = true;
		IsUsingTintImage = isUsingTintImage;
		InfoImage = infoImage;
		FontFamily = fontFamily;
	}

	/// <summary>
	/// Text-only row: icon, images and font family stay null, so bound views must cope with missing
	/// values.
	/// </summary>
	public SettingsItemData(string settingsCellLeftText, bool settingsCellSwitch, Color greyedTextColor, bool isEnabled=true)
	{
		SettingsCellLeftText = settingsCellLeftText;
		SettingsCellSwitch = settingsCellSwitch;
		GreyedTextColor = greyedTextColor;
		IsEnabled = isEnabled;
	}
	#endregion
	public string SettingsCellLeftText { get; set; }
	public string SettingsCellIcon { get; set; }
	/// <summary>
	/// Set by SettingsListModel from its own id, not by these constructors.
	/// </summary>
	public string SettingsCellId { get; set; }
	private string _settingsCellDetails;

	public string SettingsCellDetails
	{
		get => _settingsCellDetails;
		set => SetProperty(ref _settingsCellDetails, value);
	}

	private bool _settingsCellSwitch;

	public bool SettingsCellSwitch
	{
		get => _settingsCellSwitch;
		set
		{
			// A binding can push the switch value into a view that is already disposed; that is
			// logged and swallowed, but the field may already hold the new value.
			try
			{
				SetProperty(ref _settingsCellSwitch, value);
			}
			catch (ObjectDisposedException ex)
			{
				Log.Error("The view element bound to this property has been disposed");
				Log.Exception(ex);
			}
		}
	}

	/// <summary>
	/// Assigned only by the longest constructor; setting it later raises no notification, so a view
	/// that is already bound keeps the old text.
	/// </summary>
	public string SettingsCellFarRightText { get; set; }
	private string _settingsCellRightImage;

	public string SettingsCellRightImage
	{
		get => _settingsCellRightImage;
		set => SetProperty(ref _settingsCellRightImage, value);
	}

	private string _infoImage;

	public string InfoImage
	{
		get => _infoImage;
		set => SetProperty(ref _infoImage, value);
	}

	private string _settingsCellSwitchImage;

	public string SettingsCellSwitchImage
	{
		get => _settingsCellSwitchImage;
		set => SetProperty(ref _settingsCellSwitchImage, value);
	}

	private Color _greyedTextColor;

	public Color GreyedTextColor
	{
		get => _greyedTextColor;
		set => SetProperty(ref _greyedTextColor, value);
	}
	/// <summary>
	/// No constructor sets either switch colour, so both stay null until a caller assigns them.
	/// </summary>
	private Color _BlueToothSwitchOffColorProperty;
	public Color BlueToothSwitchOffColor
	{
		get => _BlueToothSwitchOffColorProperty;
		set => SetProperty(ref _BlueToothSwitchOffColorProperty, value);
	}
	private Color _BlueToothSwitchOnColorProperty;
	public Color BlueToothSwitchOnColor
	{
		get => _BlueToothSwitchOnColorProperty;
		set => SetProperty(ref _BlueToothSwitchOnColorProperty, value);
	}
	private string _settingsCellRightText;

	public string SettingsCellRightText
	{
		get => _settingsCellRightText;
		set => SetProperty(ref _settingsCellRightText, value);
	}

	/// <summary>
	/// Fixed to the app icon font by the longest constructor and taken from the caller by the
	/// middle two. It stays null for text-only rows.
	/// </summary>
	private string _fontFamily;

	public string FontFamily
	{
		get => _fontFamily;
		set => SetProperty(ref _fontFamily, value);
	}

	private bool _isEnabled;

	public bool IsEnabled
	{
		get => _isEnabled;
		set => SetProperty(ref _isEnabled, value);
	}

	private bool _isUsingTintImage;

	public bool IsUsingTintImage
	{
		get => _isUsingTintImage;
		set => SetProperty(ref _isUsingTintImage, value);
	}

	private bool _isSettingCellRightImageTintColorBrandable;

	public bool IsSettingCellRightImageTintColorBrandable
	{
		get => _isSettingCellRightImageTintColorBrandable;
		set => SetProperty(ref _isSettingCellRightImageTintColorBrandable, value);
	}

	/// <summary>
	/// No constructor sets either tap command, so both are null until a caller assigns one. Because
	/// the setters notify, a command assigned after binding still reaches the view.
	/// </summary>
	private ICommand _imageTapped;

	public ICommand ImageTapped
	{
		get => _imageTapped;
		set => SetProperty(ref _imageTapped, value);
	}

	private ICommand _infoImageTapped;

	public ICommand InfoImageTapped
	{
		get => _infoImageTapped;
		set => SetProperty(ref _infoImageTapped, value);
	}

	/// <summary>
	/// Not set by any constructor; null unless a caller assigns it for UI automation.
	/// </summary>
	private string _automationId;
	public string AutomationId
	{
		get => _automationId;
		set => SetProperty(ref _automationId, value);
	}
}
