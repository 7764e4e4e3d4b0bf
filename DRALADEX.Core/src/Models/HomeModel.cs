/*
 * Holds bindable state for a tabbed home screen: the title, the current TabContent, program image,
 * label and switch availability, and, for each tab, a mix of visibility flags, grid width strings,
 * image sources, tints and bool label flags. Every property stores its field through SetValue, and
 * no property changes another. SetDefaultTabSize is the only method: it hides the optional tabs
 * and zeroes their widths, and a tab reappears only if a caller sets it visible again afterwards.
 */
using Foundation.Core.Ui.BaseTypes;
using DRALADEX.Core.Views;
using Xamarin.Forms;

namespace DRALADEX.Core.Models
{
    ///<summary>
    /// Model for the HomePage Ui
    ///</summary>
    public class HomeModel : BaseModel
    {
        string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetValue(ref _title, value, nameof(Title));
            }
        }

        /// <summary>
        /// TabContent comes from the Views namespace; this model only stores it and does not react
        /// when it changes.
        /// </summary>
        TabContent _tabContent;
        public TabContent TabContent
        {
            get
            {
                return _tabContent;
            }
            set
            {
                SetValue(ref _tabContent, value, nameof(TabContent));
            }
        }

        /// <summary>
        /// Despite their names, the label color properties are bools, and no color is derived from
        /// them here. One exists for each of the Control, Tinnitus, SoundBalance, Streaming and
        /// DirectionalHearing tabs.
        /// </summary>
        bool _controlTabLabelTextColor;
        public bool ControlTabLabelTextColor
        {
            get
            {
                return _controlTabLabelTextColor;
            }
            set
            {
                SetValue(ref _controlTabLabelTextColor, value, nameof(ControlTabLabelTextColor));
            }
        }

        bool _tinnitusTabLabelTextColor;
        public bool TinnitusTabLabelTextColor
        {
            get
            {
                return _tinnitusTabLabelTextColor;
            }
            set
            {
                SetValue(ref _tinnitusTabLabelTextColor, value, nameof(TinnitusTabLabelTextColor));
            }
        }

        private bool _soundBalanceTabLabelTextColor;
        public bool SoundBalanceTabLabelTextColor
        {
            get
            {
                return _soundBalanceTabLabelTextColor;
            }
            set
            {
                SetValue(ref _soundBalanceTabLabelTextColor, value, nameof(SoundBalanceTabLabelTextColor));
            }
        }

        private bool _streamingTabLabelTextColor;
        public bool StreamingTabLabelTextColor
        {
            get
            {
                return _streamingTabLabelTextColor;
            }
            set
            {
                SetValue(ref _streamingTabLabelTextColor, value, nameof(StreamingTabLabelTextColor));
            }
        }

        bool _directionalHearingTabLabelTextColor;
        public bool DirectionalHearingTabLabelTextColor
        {
            get
            {
                return _directionalHearingTabLabelTextColor;
            }
            set
            {
                SetValue(ref _directionalHearingTabLabelTextColor, value, nameof(DirectionalHearingTabLabelTextColor));
            }
        }

        /// <summary>
        /// Volume visibility and VolumeGridWidth form a pair, as do the Tinnitus, SoundBalance,
        /// Streaming and DirectionalHearing flags and widths. SetDefaultTabSize sets each pair to
        /// false and "0" together. A width is an independent string, so showing a tab means setting
        /// both the flag and the width.
        /// </summary>
        bool _isVolumeTabVisible;
        public bool IsVolumeTabVisible
        {
            get
            {
                return _isVolumeTabVisible;
            }
            set
            {
                SetValue(ref _isVolumeTabVisible, value, nameof(IsVolumeTabVisible));
            }
        }

        /// <summary>
        /// CrosBiCros has a visibility flag but no width property.
        /// </summary>
        bool _isCrosBiCrosTabVisible;
        public bool IsCrosBiCrosTabVisible
        {
            get
            {
                return _isCrosBiCrosTabVisible;
            }
            set
            {
                SetValue(ref _isCrosBiCrosTabVisible, value, nameof(IsCrosBiCrosTabVisible));
            }
        }

        /// <summary>
        /// Widths are kept as strings. SetDefaultTabSize writes "0", and nothing here checks any
        /// other value written.
        /// </summary>
        string _volumeGridWidth;
        public string VolumeGridWidth
        {
            get
            {
                return _volumeGridWidth;
            }
            set
            {
                SetValue(ref _volumeGridWidth, value, nameof(VolumeGridWidth));
            }
        }

        bool _isTinnitusTabVisible;
        public bool IsTinnitusTabVisible
        {
            get
            {
                return _isTinnitusTabVisible;
            }
            set
            {
                SetValue(ref _isTinnitusTabVisible, value, nameof(IsTinnitusTabVisible));
            }
        }

        string _tinnitusGridWidth;
        public string TinnitusGridWidth
        {
            get
            {
                return _tinnitusGridWidth;
            }
            set
            {
                SetValue(ref _tinnitusGridWidth, value, nameof(TinnitusGridWidth));
            }
        }

        bool _isSoundBalanceTabVisible;
        public bool IsSoundBalanceTabVisible
        {
            get
            {
                return _isSoundBalanceTabVisible;
            }
            set
            {
                SetValue(ref _isSoundBalanceTabVisible, value, nameof(IsSoundBalanceTabVisible));
            }
        }

        string _soundBalanceGridWidth;
        public string SoundBalanceGridWidth
        {
            get
            {
                return _soundBalanceGridWidth;
            }
            set
            {
                SetValue(ref _soundBalanceGridWidth, value, nameof(SoundBalanceGridWidth));
            }
        }

        private bool _isStreamingTabVisible;
        public bool IsStreamingTabVisible
        {
            get
            {
                return _isStreamingTabVisible;
            }
            set
            {
                SetValue(ref _isStreamingTabVisible, value, nameof(IsStreamingTabVisible));
            }
        }

        string _streamingTabGridWidth;

        public string StreamingTabGridWidth
        {
            get
            {
                return _streamingTabGridWidth;
            }
            set
            {
                SetValue(ref _streamingTabGridWidth, value, nameof(StreamingTabGridWidth));
            }
        }

        bool _isDirectionalHearingTabVisible;
        public bool IsDirectionalHearingTabVisible
        {
            get
            {
                return _isDirectionalHearingTabVisible;
            }
            set
            {
                SetValue(ref _isDirectionalHearingTabVisible, value, nameof(IsDirectionalHearingTabVisible));
            }
        }

        string _directionalHearingTabGridWidth;
        public string DirectionalHearingTabGridWidth
        {
            get
            {
                return _directionalHearingTabGridWidth;
            }
            set
            {
                SetValue(ref _directionalHearingTabGridWidth, value, nameof(DirectionalHearingTabGridWidth));
            }
        }

        /// <summary>
        /// The Control tab has an image, a tint and a label flag but no visibility or width
        /// property, so SetDefaultTabSize never hides it.
        /// </summary>
        string _controlTabSourceImage;
        public string ControlTabSourceImage
        {
            get
            {
                return _controlTabSourceImage;
            }
            set
            {
                SetValue(ref _controlTabSourceImage, value, nameof(ControlTabSourceImage));
            }
        }

        /// <summary>
        /// Each tab image has its own tint. Color is a struct, so an unassigned tint holds the
        /// default Color value.
        /// </summary>
        Color _controlTabImageTintColor;
        public Color ControlTabImageTintColor
        {
            get
            {
                return _controlTabImageTintColor;
            }
            set
            {
                SetValue(ref _controlTabImageTintColor, value, nameof(ControlTabImageTintColor));
            }
        }

        string _tinnitusTabSourceImage;
        public string TinnitusTabSourceImage
        {
            get
            {
                return _tinnitusTabSourceImage;
            }
            set
            {
                SetValue(ref _tinnitusTabSourceImage, value, nameof(TinnitusTabSourceImage));
            }
        }

        Color _tinnitusTabImageTintColor;
        public Color TinnitusTabImageTintColor
        {
            get
            {
                return _tinnitusTabImageTintColor;
            }
            set
            {
                SetValue(ref _tinnitusTabImageTintColor, value, nameof(TinnitusTabImageTintColor));
            }
        }

        private string _soundBalanceTabSourceImage;
        public string SoundBalanceTabSourceImage
        {
            get
            {
                return _soundBalanceTabSourceImage;
            }
            set
            {
                SetValue(ref _soundBalanceTabSourceImage, value, nameof(SoundBalanceTabSourceImage));
            }
        }

        private Color _soundBalanceTabImageTintColor;
        public Color SoundBalanceTabImageTintColor
        {
            get
            {
                return _soundBalanceTabImageTintColor;
            }
            set
            {
                SetValue(ref _soundBalanceTabImageTintColor, value, nameof(SoundBalanceTabImageTintColor));
            }
        }

        private string _streamingTabSourceImage;
        public string StreamingTabSourceImage
        {
            get
            {
                return _streamingTabSourceImage;
            }
            set
            {
                SetValue(ref _streamingTabSourceImage, value, nameof(StreamingTabSourceImage));
            }
        }

        private Color _streamingTabImageTintColor;
        public Color StreamingTabImageTintColor
        {
            get
            {
                return _streamingTabImageTintColor;
            }
            set
            {
                SetValue(ref _streamingTabImageTintColor, value, nameof(StreamingTabImageTintColor));
            }
        }

        string _directionalHearingTabSourceImage;
        public string DirectionalHearingTabSourceImage
        {
            get
            {
                return _directionalHearingTabSourceImage;
            }
            set
            {
                SetValue(ref _directionalHearingTabSourceImage, value, nameof(DirectionalHearingTabSourceImage));
            }
        }

        Color _directionalHearingTabImageTintColor;
        public Color DirectionalHearingTabImageTintColor
        {
            get
            {
                return _directionalHearingTabImageTintColor;
            }
            set
            {
                SetValue(ref _directionalHearingTabImageTintColor, value, nameof(DirectionalHearingTabImageTintColor));
            }
        }

        /// <summary>
        /// The program image, tint, label and switch flag are separate from the tabs, and
        /// SetDefaultTabSize leaves them unchanged.
        /// </summary>
        string _programImageSource;
        public string ProgramImageSource
        {
            get
            {
                return _programImageSource;
            }
            set
            {
                SetValue(ref _programImageSource, value, nameof(ProgramImageSource));
            }
        }

        Color _programImageTintColor;
        public Color ProgramImageTintColor
        {
            get
            {
                return _programImageTintColor;
            }
            set
            {
                SetValue(ref _programImageTintColor, value, nameof(ProgramImageTintColor));
            }
        }

        string _programLabelText;
        public string ProgramLabelText
        {
            get
            {
                return _programLabelText;
            }
            set
            {
                SetValue(ref _programLabelText, value, nameof(ProgramLabelText));
            }
        }

        /// <summary>
        /// Only stored here; no other property in this model sets or reads it.
        /// </summary>
        bool _programSwitchAvailable;
        public bool ProgramSwitchAvailable
        {
            get
            {
                return _programSwitchAvailable;
            }
            set
            {
                SetValue(ref _programSwitchAvailable, value, nameof(ProgramSwitchAvailable));
            }
        }


        /// <summary>
        /// Resets six tabs: Volume, CrosBiCros, Tinnitus, SoundBalance, Streaming and
        /// DirectionalHearing become invisible, and the five that have a width get "0". Images,
        /// tints, label flags, Title and TabContent are untouched, so they keep their values across
        /// the reset.
        /// </summary>
        public void SetDefaultTabSize()
        {
            IsVolumeTabVisible = false;
            VolumeGridWidth = "0";

            // No width assignment follows, because CrosBiCros has no width property.
            IsCrosBiCrosTabVisible = false;

            IsTinnitusTabVisible = false;
            TinnitusGridWidth = "0";

            IsSoundBalanceTabVisible = false;
            SoundBalanceGridWidth = "0";

            IsStreamingTabVisible = false;
            StreamingTabGridWidth = "0";

            IsDirectionalHearingTabVisible = false;
            DirectionalHearingTabGridWidth = "0";
        }
    }

}
