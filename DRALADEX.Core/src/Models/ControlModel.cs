/*
 * Holds the state of a control screen as a flat set of properties. The state covers which ear side
 * each slider stands for, flags for the program switch, main volume, tinnitus and sound balance,
 * each slider's value, slider value and limits, automation identifiers, tooltip texts and
 * horizontal offsets, and the directional-hearing state. Every property is a backing field and a
 * setter that stores the value and then calls NotifyPropertyChange, inherited from BaseModel, with
 * the property's own name. No property reads or changes another, and nothing here clamps, rounds
 * or validates. Keeping values, limits, side fields and flags consistent with one another is left
 * to the code that writes them.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Models
{
    /// <summary>
    /// ControlModel has no constructor or methods of its own. An instance starts with every field
    /// at its type default, except _directionalHearingHeightRequest, and all later state arrives
    /// through the property setters one assignment at a time. Because NotifyPropertyChange comes
    /// from BaseModel, any change to how notification works there applies to every property here at
    /// once.
    /// </summary>
    public class ControlModel : BaseModel
    {
        #region private fields
        /// <summary>
        /// Each slider control gets its own EarSide fields: left and right for the per-ear sliders,
        /// and a third, unsuffixed field for the single slider. Until a setter runs, each holds
        /// default(EarSide), which is the enum's zero value.
        /// </summary>
        private EarSide _mainVolumeSliderLeftSide;
        private EarSide _mainVolumeSliderRightSide;
        private EarSide _mainVolumeSliderSide;

        /// <summary>
        /// Tinnitus repeats the three-way layout of main volume: a left side, a right side and a
        /// single side. Each is stored apart, so setting one never moves the others.
        /// </summary>
        private EarSide _tinnitusSliderLeftSide;
        private EarSide _tinnitusSliderRightSide;
        private EarSide _tinnitusSliderSide;

        /// <summary>
        /// Sound balance has only this one side field and no left or right counterpart, matching
        /// its single set of value and limit fields further down.
        /// </summary>
        private EarSide _soundBalanceSliderSide;

        /// <summary>
        /// The program label text and image source start as null. Every Available and Coupled flag
        /// starts as false, so a freshly created model reads false for all of them until something
        /// assigns them.
        /// </summary>
        private string _programLabelText;
        private string _programImageSource;
        private bool _fallbackIconAvailable;
        private bool _programSwitchAvailable;
        private bool _mainVolumeAvailable;
        private bool _coupledVolumeConfiguration;
        private bool _tinnitusAvailable;
        private bool _coupledTinnitusConfiguration;
        private bool _soundBalanceAvailable;
        /// <summary>
        /// Each slider keeps four numbers: a double value, an int slider value, and a double
        /// maximum and minimum, all starting at zero. The class never derives one from another, so
        /// MainVolumeSliderValue does not follow MainVolumeValue, and no value is held between its
        /// Min and Max.
        /// </summary>
        private double _mainVolumeValue;
        private int _mainVolumeSliderValue;
        private double _mainVolumeSliderMax;
        private double _mainVolumeSliderMin;
        /// <summary>
        /// The left and right main-volume groups mirror the single group member for member. This
        /// gives three independent sets of value, slider value and limits for volume, and which set
        /// is in use is not decided in this class.
        /// </summary>
        private double _mainVolumeLeftValue;
        private int _mainVolumeSliderLeftValue;
        private double _mainVolumeSliderLeftMax;
        private double _mainVolumeSliderLeftMin;
        private double _mainVolumeRightValue;
        private int _mainVolumeSliderRightValue;
        private double _mainVolumeSliderRightMax;
        private double _mainVolumeSliderRightMin;
        /// <summary>
        /// Tinnitus carries the same twelve-field pattern as main volume: a single set, a left set
        /// and a right set, each with a value, an int slider value, a max and a min.
        /// </summary>
        private double _tinnitusValue;
        private int _tinnitusSliderValue;
        private double _tinnitusSliderMax;
        private double _tinnitusSliderMin;
        private double _tinnitusLeftValue;
        private int _tinnitusSliderLeftValue;
        private double _tinnitusSliderLeftMax;
        private double _tinnitusSliderLeftMin;
        private double _tinnitusRightValue;
        private int _tinnitusSliderRightValue;
        private double _tinnitusSliderRightMax;
        private double _tinnitusSliderRightMin;
        /// <summary>
        /// Sound balance has a single set of four fields, with no per-ear split and no coupled
        /// variant.
        /// </summary>
        private double _soundBalanceValue;
        private int _soundBalanceSliderValue;
        private double _soundBalanceSliderMax;
        private double _soundBalanceSliderMin;

        /// <summary>
        /// Seven automation identifier strings, one per slider, all null at start. The main-volume
        /// field is named without the word Slider, unlike the other six, so anything that refers to
        /// the property by name needs that exact spelling.
        /// </summary>
        private string _mainVolumeAutomationId;
        private string _mainVolumeSliderLeftAutomationId;
        private string _mainVolumeSliderRightAutomationId;
        private string _tinnitusSliderAutomationId;
        private string _tinnitusSliderLeftAutomationId;
        private string _tinnitusSliderRightAutomationId;
        private string _soundBalanceSliderAutomationId;

        /// <summary>
        /// Tooltip state comes in seven identical groups of six fields, one group per slider: text,
        /// an enabled flag, three horizontal offsets and a custom automation id. This class never
        /// computes the offsets from a slider position or from each other; they are stored exactly
        /// as given.
        /// </summary>
        private string _mainVolumeToolTipText;
        private bool _mainVolumeToolTipLayoutIsEnabled;
        private double _mainVolumeToolTipLabelTranslationX;
        private double _mainVolumeToolTipImageTranslationX;
        private double _mainVolumeToolTipLayoutLabelTranslationX;
        /// <summary>
        /// This custom automation id is separate from _mainVolumeAutomationId above, and setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _mainVolumeCustomAutomationId;

        /// <summary>
        /// The left and right volume tooltip groups name their ids with ToolTipCustomAutomationId.
        /// The main-volume, tinnitus and sound-balance groups use CustomAutomationId alone.
        /// </summary>
        private string _volumeLeftToolTipText;
        private bool _volumeLeftToolTipLayoutIsEnabled;
        private double _volumeLeftToolTipLabelTranslationX;
        private double _volumeLeftToolTipImageTranslationX;
        private double _volumeLeftToolTipLayoutLabelTranslationX;
        private string _volumeLeftToolTipCustomAutomationId;

        private string _volumeRightToolTipText;
        private bool _volumeRightToolTipLayoutIsEnabled;
        private double _volumeRightToolTipLabelTranslationX;
        private double _volumeRightToolTipImageTranslationX;
        private double _volumeRightToolTipLayoutLabelTranslationX;
        private string _volumeRightToolTipCustomAutomationId;

        private string _tinnitusToolTipText;
        private bool _tinnitusToolTipLayoutIsEnabled;
        private double _tinnitusToolTipLabelTranslationX;
        private double _tinnitusToolTipImageTranslationX;
        private double _tinnitusToolTipLayoutLabelTranslationX;
        private string _tinnitusCustomAutomationId;

        private string _tinnitusLeftToolTipText;
        private bool _tinnitusLeftToolTipLayoutIsEnabled;
        private double _tinnitusLeftToolTipLabelTranslationX;
        private double _tinnitusLeftToolTipImageTranslationX;
        private double _tinnitusLeftToolTipLayoutLabelTranslationX;
        private string _tinnitusLeftToolTipCustomAutomationId;

        private string _tinnitusRightToolTipText;
        private bool _tinnitusRightToolTipLayoutIsEnabled;
        private double _tinnitusRightToolTipLabelTranslationX;
        private double _tinnitusRightToolTipImageTranslationX;
        private double _tinnitusRightToolTipLayoutLabelTranslationX;
        private string _tinnitusRightToolTipCustomAutomationId;

        private string _soundBalanceToolTipText;
        private bool _soundBalanceToolTipLayoutIsEnabled;
        private double _soundBalanceToolTipLabelTranslationX;
        private double _soundBalanceToolTipImageTranslationX;
        private double _soundBalanceToolTipLayoutLabelTranslationX;
        private string _soundBalanceCustomAutomationId;

        /// <summary>
        /// This is the only field with an initializer, so the height request reads 77 rather than 0
        /// before the first assignment. No notification fires for this starting value, because only
        /// the setter calls NotifyPropertyChange.
        /// </summary>
        private double _directionalHearingHeightRequest = 77;
        /// <summary>
        /// Visibility and enabled state of directional hearing are two separate flags, both false
        /// at start, and neither implies the other.
        /// </summary>
        private bool _directionalHearingButtonIsVisible;
        private bool _directionalHearingIsEnabled;
        #endregion

        #region public properties
        /// <summary>
        /// Every property has this shape: the getter returns the backing field, and the setter
        /// stores the value and then calls NotifyPropertyChange with nameof the property. There is
        /// no equality check, so assigning the current value again still raises a notification. No
        /// setter checks range or null.
        /// </summary>
        public EarSide MainVolumeSliderLeftSide
        {
            get => _mainVolumeSliderLeftSide;
            set
            {
                _mainVolumeSliderLeftSide = value;
                // Notifying after the store means a handler that reads the property back during
                // the notification sees the new value. Swapping these two lines would hand
                // listeners the old one. Using nameof keeps the passed string in step with the
                // property name if the property is renamed.
                NotifyPropertyChange(nameof(MainVolumeSliderLeftSide));
            }
        }

        public EarSide MainVolumeSliderRightSide
        {
            get => _mainVolumeSliderRightSide;
            set
            {
                _mainVolumeSliderRightSide = value;
                NotifyPropertyChange(nameof(MainVolumeSliderRightSide));
            }
        }

        /// <summary>
        /// The single-slider side is kept apart from the left and right sides. Setting
        /// MainVolumeSliderSide changes neither MainVolumeSliderLeftSide nor
        /// MainVolumeSliderRightSide, and nothing checks that the three agree.
        /// </summary>
        public EarSide MainVolumeSliderSide
        {
            get => _mainVolumeSliderSide;
            set
            {
                _mainVolumeSliderSide = value;
                NotifyPropertyChange(nameof(MainVolumeSliderSide));
            }
        }

        public EarSide TinnitusSliderLeftSide
        {
            get => _tinnitusSliderLeftSide;
            set
            {
                _tinnitusSliderLeftSide = value;
                NotifyPropertyChange(nameof(TinnitusSliderLeftSide));
            }
        }

        public EarSide TinnitusSliderRightSide
        {
            get => _tinnitusSliderRightSide;
            set
            {
                _tinnitusSliderRightSide = value;
                NotifyPropertyChange(nameof(TinnitusSliderRightSide));
            }
        }

        public EarSide TinnitusSliderSide
        {
            get => _tinnitusSliderSide;
            set
            {
                _tinnitusSliderSide = value;
                NotifyPropertyChange(nameof(TinnitusSliderSide));
            }
        }
        
        /// <summary>
        /// This is the only side property for sound balance, so there is no per-ear variant to keep
        /// in step with it.
        /// </summary>
        public EarSide SoundBalanceSliderSide
        {
            get => _soundBalanceSliderSide;
            set
            {
                _soundBalanceSliderSide = value;
                NotifyPropertyChange(nameof(SoundBalanceSliderSide));
            }
        }

        /// <summary>
        /// Accepts any string, including null or empty, and stores it as passed; no trimming or
        /// formatting happens here.
        /// </summary>
        public string ProgramLabelText
        {
            get => _programLabelText;
            set
            {
                _programLabelText = value;
                NotifyPropertyChange(nameof(ProgramLabelText));
            }
        }

        /// <summary>
        /// The image source is held as a string, not as a loaded image, and this model neither
        /// resolves nor checks it. FallbackIconAvailable is a separate flag and is not set from
        /// this value.
        /// </summary>
        public string ProgramImageSource
        {
            get => _programImageSource;
            set
            {
                _programImageSource = value;
                NotifyPropertyChange(nameof(ProgramImageSource));
            }
        }

        public bool FallbackIconAvailable
        {
            get => _fallbackIconAvailable;
            set
            {
                _fallbackIconAvailable = value;
                NotifyPropertyChange(nameof(FallbackIconAvailable));
            }
        }

        public bool ProgramSwitchAvailable
        {
            get => _programSwitchAvailable;
            set
            {
                _programSwitchAvailable = value;
                NotifyPropertyChange(nameof(ProgramSwitchAvailable));
            }
        }
        
        /// <summary>
        /// Each Available flag is stored on its own and does not reset the related values. For
        /// example, setting MainVolumeAvailable to false leaves MainVolumeValue and its limits as
        /// they were.
        /// </summary>
        public bool MainVolumeAvailable
        {
            get => _mainVolumeAvailable;
            set
            {
                _mainVolumeAvailable = value;
                NotifyPropertyChange(nameof(MainVolumeAvailable));
            }
        }

        /// <summary>
        /// Changing CoupledVolumeConfiguration moves no data between the single set and the left
        /// and right sets. With MainVolumeValue at 5, MainVolumeLeftValue at 3 and
        /// MainVolumeRightValue at 7, setting this flag from true to false keeps all three numbers
        /// as they are; any copying across is done by the caller.
        /// </summary>
        public bool CoupledVolumeConfiguration
        {
            get => _coupledVolumeConfiguration;
            set
            {
                _coupledVolumeConfiguration = value;
                NotifyPropertyChange(nameof(CoupledVolumeConfiguration));
            }
        }

        public bool TinnitusAvailable
        {
            get => _tinnitusAvailable;
            set
            {
                _tinnitusAvailable = value;
                NotifyPropertyChange(nameof(TinnitusAvailable));
            }
        }

        /// <summary>
        /// The tinnitus coupling flag works like the volume one: it is a stored bool plus a
        /// notification, and nothing else changes when it is set.
        /// </summary>
        public bool CoupledTinnitusConfiguration
        {
            get => _coupledTinnitusConfiguration;
            set
            {
                _coupledTinnitusConfiguration = value;
                NotifyPropertyChange(nameof(CoupledTinnitusConfiguration));
            }
        }

        public bool SoundBalanceAvailable
        {
            get => _soundBalanceAvailable;
            set
            {
                _soundBalanceAvailable = value;
                NotifyPropertyChange(nameof(SoundBalanceAvailable));
            }
        }
        
        /// <summary>
        /// The value is a double while MainVolumeSliderValue is an int, and neither setter updates
        /// the other. A caller turning 4.6 into the slider value with a C# cast gets 4, because
        /// (int) truncates toward zero, while Math.Round gives 5. Both properties stay in step only
        /// if both are assigned.
        /// </summary>
        public double MainVolumeValue
        {
            get => _mainVolumeValue;
            set
            {
                _mainVolumeValue = value;
                NotifyPropertyChange(nameof(MainVolumeValue));
            }
        }

        public int MainVolumeSliderValue
        {
            get => _mainVolumeSliderValue;
            set
            {
                _mainVolumeSliderValue = value;
                NotifyPropertyChange(nameof(MainVolumeSliderValue));
            }
        }

        /// <summary>
        /// Max and Min are set separately and each notifies at once. Listeners can therefore see
        /// Min above Max partway through an update: with Min 0 and Max 10, setting Min to 20 before
        /// Max to 30 shows Min 20 with Max 10 until the second assignment.
        /// </summary>
        public double MainVolumeSliderMax
        {
            get => _mainVolumeSliderMax;
            set
            {
                _mainVolumeSliderMax = value;
                NotifyPropertyChange(nameof(MainVolumeSliderMax));
            }
        }

        public double MainVolumeSliderMin
        {
            get => _mainVolumeSliderMin;
            set
            {
                _mainVolumeSliderMin = value;
                NotifyPropertyChange(nameof(MainVolumeSliderMin));
            }
        }

        /// <summary>
        /// The left-ear volume properties match the single ones in type and behaviour but use their
        /// own backing fields. Values written here are independent of MainVolumeValue and
        /// MainVolumeRightValue.
        /// </summary>
        public double MainVolumeLeftValue
        {
            get => _mainVolumeLeftValue;
            set
            {
                _mainVolumeLeftValue = value;
                NotifyPropertyChange(nameof(MainVolumeLeftValue));
            }
        }

        public int MainVolumeSliderLeftValue
        {
            get => _mainVolumeSliderLeftValue;
            set
            {
                _mainVolumeSliderLeftValue = value;
                NotifyPropertyChange(nameof(MainVolumeSliderLeftValue));
            }
        }

        public double MainVolumeSliderLeftMax
        {
            get => _mainVolumeSliderLeftMax;
            set
            {
                _mainVolumeSliderLeftMax = value;
                NotifyPropertyChange(nameof(MainVolumeSliderLeftMax));
            }
        }

        public double MainVolumeSliderLeftMin
        {
            get => _mainVolumeSliderLeftMin;
            set
            {
                _mainVolumeSliderLeftMin = value;
                NotifyPropertyChange(nameof(MainVolumeSliderLeftMin));
            }
        }

        /// <summary>
        /// The right-ear volume properties follow the same pattern, with no link to the left-ear or
        /// single values.
        /// </summary>
        public double MainVolumeRightValue
        {
            get => _mainVolumeRightValue;
            set
            {
                _mainVolumeRightValue = value;
                NotifyPropertyChange(nameof(MainVolumeRightValue));
            }
        }

        public int MainVolumeSliderRightValue
        {
            get => _mainVolumeSliderRightValue;
            set
            {
                _mainVolumeSliderRightValue = value;
                NotifyPropertyChange(nameof(MainVolumeSliderRightValue));
            }
        }

        public double MainVolumeSliderRightMax
        {
            get => _mainVolumeSliderRightMax;
            set
            {
                _mainVolumeSliderRightMax = value;
                NotifyPropertyChange(nameof(MainVolumeSliderRightMax));
            }
        }

        public double MainVolumeSliderRightMin
        {
            get => _mainVolumeSliderRightMin;
            set
            {
                _mainVolumeSliderRightMin = value;
                NotifyPropertyChange(nameof(MainVolumeSliderRightMin));
            }
        }

        /// <summary>
        /// The tinnitus value, slider value and limits repeat the main-volume pattern. This
        /// includes a double value beside an int slider value, and no clamping of the value between
        /// Min and Max.
        /// </summary>
        public double TinnitusValue
        {
            get => _tinnitusValue;
            set
            {
                _tinnitusValue = value;
                NotifyPropertyChange(nameof(TinnitusValue));
            }
        }

        public int TinnitusSliderValue
        {
            get => _tinnitusSliderValue;
            set
            {
                _tinnitusSliderValue = value;
                NotifyPropertyChange(nameof(TinnitusSliderValue));
            }
        }

        public double TinnitusSliderMax
        {
            get => _tinnitusSliderMax;
            set
            {
                _tinnitusSliderMax = value;
                NotifyPropertyChange(nameof(TinnitusSliderMax));
            }
        }

        public double TinnitusSliderMin
        {
            get => _tinnitusSliderMin;
            set
            {
                _tinnitusSliderMin = value;
                NotifyPropertyChange(nameof(TinnitusSliderMin));
            }
        }

        /// <summary>
        /// The left-ear tinnitus properties are stored independently of TinnitusValue and of the
        /// right-ear set.
        /// </summary>
        public double TinnitusLeftValue
        {
            get => _tinnitusLeftValue;
            set
            {
                _tinnitusLeftValue = value;
                NotifyPropertyChange(nameof(TinnitusLeftValue));
            }
        }

        public int TinnitusSliderLeftValue
        {
            get => _tinnitusSliderLeftValue;
            set
            {
                _tinnitusSliderLeftValue = value;
                NotifyPropertyChange(nameof(TinnitusSliderLeftValue));
            }
        }

        public double TinnitusSliderLeftMax
        {
            get => _tinnitusSliderLeftMax;
            set
            {
                _tinnitusSliderLeftMax = value;
                NotifyPropertyChange(nameof(TinnitusSliderLeftMax));
            }
        }

        public double TinnitusSliderLeftMin
        {
            get => _tinnitusSliderLeftMin;
            set
            {
                _tinnitusSliderLeftMin = value;
                NotifyPropertyChange(nameof(TinnitusSliderLeftMin));
            }
        }

        /// <summary>
        /// The right-ear tinnitus properties mirror the left-ear ones, with their own backing
        /// fields.
        /// </summary>
        public double TinnitusRightValue
        {
            get => _tinnitusRightValue;
            set
            {
                _tinnitusRightValue = value;
                NotifyPropertyChange(nameof(TinnitusRightValue));
            }
        }

        public int TinnitusSliderRightValue
        {
            get => _tinnitusSliderRightValue;
            set
            {
                _tinnitusSliderRightValue = value;
                NotifyPropertyChange(nameof(TinnitusSliderRightValue));
            }
        }

        public double TinnitusSliderRightMax
        {
            get => _tinnitusSliderRightMax;
            set
            {
                _tinnitusSliderRightMax = value;
                NotifyPropertyChange(nameof(TinnitusSliderRightMax));
            }
        }

        public double TinnitusSliderRightMin
        {
            get => _tinnitusSliderRightMin;
            set
            {
                _tinnitusSliderRightMin = value;
                NotifyPropertyChange(nameof(TinnitusSliderRightMin));
            }
        }

        /// <summary>
        /// Sound balance keeps one value with its own int slider value and limits. The class does
        /// not hold SoundBalanceValue between SoundBalanceSliderMin and SoundBalanceSliderMax.
        /// </summary>
        public double SoundBalanceValue
        {
            get => _soundBalanceValue;
            set
            {
                _soundBalanceValue = value;
                NotifyPropertyChange(nameof(SoundBalanceValue));
            }
        }

        public int SoundBalanceSliderValue
        {
            get => _soundBalanceSliderValue;
            set
            {
                _soundBalanceSliderValue = value;
                NotifyPropertyChange(nameof(SoundBalanceSliderValue));
            }
        }

        public double SoundBalanceSliderMax
        {
            get => _soundBalanceSliderMax;
            set
            {
                _soundBalanceSliderMax = value;
                NotifyPropertyChange(nameof(SoundBalanceSliderMax));
            }
        }

        public double SoundBalanceSliderMin
        {
            get => _soundBalanceSliderMin;
            set
            {
                _soundBalanceSliderMin = value;
                NotifyPropertyChange(nameof(SoundBalanceSliderMin));
            }
        }

        /// <summary>
        /// Automation ids are plain strings, null until set. No setter checks that ids differ, so
        /// two controls can be given the same id here.
        /// </summary>
        public string MainVolumeAutomationId
        {
            get => _mainVolumeAutomationId;
            set
            {
                _mainVolumeAutomationId = value;
                NotifyPropertyChange(nameof(MainVolumeAutomationId));
            }
        }

        public string MainVolumeSliderLeftAutomationId
        {
            get => _mainVolumeSliderLeftAutomationId;
            set
            {
                _mainVolumeSliderLeftAutomationId = value;
                NotifyPropertyChange(nameof(MainVolumeSliderLeftAutomationId));
            }
        }

        public string MainVolumeSliderRightAutomationId
        {
            get => _mainVolumeSliderRightAutomationId;
            set
            {
                _mainVolumeSliderRightAutomationId = value;
                NotifyPropertyChange(nameof(MainVolumeSliderRightAutomationId));
            }
        }

        public string TinnitusSliderAutomationId
        {
            get => _tinnitusSliderAutomationId;
            set
            {
                _tinnitusSliderAutomationId = value;
                NotifyPropertyChange(nameof(TinnitusSliderAutomationId));
            }
        }

        public string TinnitusSliderLeftAutomationId
        {
            get => _tinnitusSliderLeftAutomationId;
            set
            {
                _tinnitusSliderLeftAutomationId = value;
                NotifyPropertyChange(nameof(TinnitusSliderLeftAutomationId));
            }
        }

        public string TinnitusSliderRightAutomationId
        {
            get => _tinnitusSliderRightAutomationId;
            set
            {
                _tinnitusSliderRightAutomationId = value;
                NotifyPropertyChange(nameof(TinnitusSliderRightAutomationId));
            }
        }

        public string SoundBalanceSliderAutomationId
        {
            get => _soundBalanceSliderAutomationId;
            set
            {
                _soundBalanceSliderAutomationId = value;
                NotifyPropertyChange(nameof(SoundBalanceSliderAutomationId));
            }
        }
        
        /// <summary>
        /// The tooltip text is stored apart from MainVolumeValue, and nothing here formats the
        /// number into text. Text and value stay in step only if both are written.
        /// </summary>
        public string MainVolumeToolTipText
        {
            get => _mainVolumeToolTipText;
            set
            {
                _mainVolumeToolTipText = value;
                NotifyPropertyChange(nameof(MainVolumeToolTipText));
            }
        }

        /// <summary>
        /// The tooltip layout's enabled flag is independent of MainVolumeAvailable. This model
        /// allows the tooltip to be enabled while that availability flag is false.
        /// </summary>
        public bool MainVolumeToolTipLayoutIsEnabled
        {
            get => _mainVolumeToolTipLayoutIsEnabled;
            set
            {
                _mainVolumeToolTipLayoutIsEnabled = value;
                NotifyPropertyChange(nameof(MainVolumeToolTipLayoutIsEnabled));
            }
        }

        /// <summary>
        /// Each tooltip keeps three horizontal offsets: label, image and layout label. Each is a
        /// raw double that defaults to 0, with no bounds and no link to the others.
        /// </summary>
        public double MainVolumeToolTipLabelTranslationX{
            get => _mainVolumeToolTipLabelTranslationX;
            set
            {
                _mainVolumeToolTipLabelTranslationX = value;
                NotifyPropertyChange(nameof(MainVolumeToolTipLabelTranslationX));
            }
        }

        public double MainVolumeToolTipImageTranslationX{
            get => _mainVolumeToolTipImageTranslationX;
            set
            {
                _mainVolumeToolTipImageTranslationX = value;
                NotifyPropertyChange(nameof(MainVolumeToolTipImageTranslationX));
            }
        }

        public double MainVolumeToolTipLayoutLabelTranslationX
        {
            get => _mainVolumeToolTipLayoutLabelTranslationX;
            set
            {
                _mainVolumeToolTipLayoutLabelTranslationX = value;
                NotifyPropertyChange(nameof(MainVolumeToolTipLayoutLabelTranslationX));
            }
        }

        /// <summary>
        /// Setting this custom id leaves MainVolumeAutomationId unchanged, and the reverse also
        /// holds.
        /// </summary>
        public string MainVolumeCustomAutomationId
        {
            get => _mainVolumeCustomAutomationId;
            set
            {
                _mainVolumeCustomAutomationId = value;
                NotifyPropertyChange(nameof(MainVolumeCustomAutomationId));
            }
        }

        /// <summary>
        /// The left and right volume tooltip groups work like the main-volume group, each with its
        /// own six backing fields. Writing the left tooltip never touches the right one or the
        /// main-volume one.
        /// </summary>
        public string VolumeLeftToolTipText
        {
            get => _volumeLeftToolTipText;
            set
            {
                _volumeLeftToolTipText = value;
                NotifyPropertyChange(nameof(VolumeLeftToolTipText));
            }
        }

        public bool VolumeLeftToolTipLayoutIsEnabled
        {
            get => _volumeLeftToolTipLayoutIsEnabled;
            set
            {
                _volumeLeftToolTipLayoutIsEnabled = value;
                NotifyPropertyChange(nameof(VolumeLeftToolTipLayoutIsEnabled));
            }
        }

        public double VolumeLeftToolTipLabelTranslationX
        {
            get => _volumeLeftToolTipLabelTranslationX;
            set
            {
                _volumeLeftToolTipLabelTranslationX = value;
                NotifyPropertyChange(nameof(VolumeLeftToolTipLabelTranslationX));
            }
        }

        public double VolumeLeftToolTipImageTranslationX
        {
            get => _volumeLeftToolTipImageTranslationX;
            set
            {
                _volumeLeftToolTipImageTranslationX = value;
                NotifyPropertyChange(nameof(VolumeLeftToolTipImageTranslationX));
            }
        }

        public double VolumeLeftToolTipLayoutLabelTranslationX
        {
            get => _volumeLeftToolTipLayoutLabelTranslationX;
            set
            {
                _volumeLeftToolTipLayoutLabelTranslationX = value;
                NotifyPropertyChange(nameof(VolumeLeftToolTipLayoutLabelTranslationX));
            }
        }

        public string VolumeLeftToolTipCustomAutomationId
        {
            get => _volumeLeftToolTipCustomAutomationId;
            set
            {
                _volumeLeftToolTipCustomAutomationId = value;
                NotifyPropertyChange(nameof(VolumeLeftToolTipCustomAutomationId));
            }
        }

        public string VolumeRightToolTipText
        {
            get => _volumeRightToolTipText;
            set
            {
                _volumeRightToolTipText = value;
                NotifyPropertyChange(nameof(VolumeRightToolTipText));
            }
        }

        public bool VolumeRightToolTipLayoutIsEnabled
        {
            get => _volumeRightToolTipLayoutIsEnabled;
            set
            {
                _volumeRightToolTipLayoutIsEnabled = value;
                NotifyPropertyChange(nameof(VolumeRightToolTipLayoutIsEnabled));
            }
        }

        public double VolumeRightToolTipLabelTranslationX
        {
            get => _volumeRightToolTipLabelTranslationX;
            set
            {
                _volumeRightToolTipLabelTranslationX = value;
                NotifyPropertyChange(nameof(VolumeRightToolTipLabelTranslationX));
            }
        }

        public double VolumeRightToolTipImageTranslationX
        {
            get => _volumeRightToolTipImageTranslationX;
            set
            {
                _volumeRightToolTipImageTranslationX = value;
                NotifyPropertyChange(nameof(VolumeRightToolTipImageTranslationX));
            }
        }

        public double VolumeRightToolTipLayoutLabelTranslationX
        {
            get => _volumeRightToolTipLayoutLabelTranslationX;
            set
            {
                _volumeRightToolTipLayoutLabelTranslationX = value;
                NotifyPropertyChange(nameof(VolumeRightToolTipLayoutLabelTranslationX));
            }
        }

        public string VolumeRightToolTipCustomAutomationId
        {
            get => _volumeRightToolTipCustomAutomationId;
            set
            {
                _volumeRightToolTipCustomAutomationId = value;
                NotifyPropertyChange(nameof(VolumeRightToolTipCustomAutomationId));
            }
        }

        /// <summary>
        /// The tinnitus tooltip groups (single, left and right) follow the same six-property
        /// pattern as the volume groups, again with no shared fields.
        /// </summary>
        public string TinnitusToolTipText
        {
            get => _tinnitusToolTipText;
            set
            {
                _tinnitusToolTipText = value;
                NotifyPropertyChange(nameof(TinnitusToolTipText));
            }
        }

        public bool TinnitusToolTipLayoutIsEnabled
        {
            get => _tinnitusToolTipLayoutIsEnabled;
            set
            {
                _tinnitusToolTipLayoutIsEnabled = value;
                NotifyPropertyChange(nameof(TinnitusToolTipLayoutIsEnabled));
            }
        }

        public double TinnitusToolTipLabelTranslationX
        {
            get => _tinnitusToolTipLabelTranslationX;
            set
            {
                _tinnitusToolTipLabelTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusToolTipLabelTranslationX));
            }
        }

        public double TinnitusToolTipImageTranslationX
        {
            get => _tinnitusToolTipImageTranslationX;
            set
            {
                _tinnitusToolTipImageTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusToolTipImageTranslationX));
            }
        }

        public double TinnitusToolTipLayoutLabelTranslationX
        {
            get => _tinnitusToolTipLayoutLabelTranslationX;
            set
            {
                _tinnitusToolTipLayoutLabelTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusToolTipLayoutLabelTranslationX));
            }
        }

        public string TinnitusCustomAutomationId
        {
            get => _tinnitusCustomAutomationId;
            set
            {
                _tinnitusCustomAutomationId = value;
                NotifyPropertyChange(nameof(TinnitusCustomAutomationId));
            }
        }

        public string TinnitusLeftToolTipText
        {
            get => _tinnitusLeftToolTipText;
            set
            {
                _tinnitusLeftToolTipText = value;
                NotifyPropertyChange(nameof(TinnitusLeftToolTipText));
            }
        }

        public bool TinnitusLeftToolTipLayoutIsEnabled
        {
            get => _tinnitusLeftToolTipLayoutIsEnabled;
            set
            {
                _tinnitusLeftToolTipLayoutIsEnabled = value;
                NotifyPropertyChange(nameof(TinnitusLeftToolTipLayoutIsEnabled));
            }
        }

        public double TinnitusLeftToolTipLabelTranslationX
        {
            get => _tinnitusLeftToolTipLabelTranslationX;
            set
            {
                _tinnitusLeftToolTipLabelTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusLeftToolTipLabelTranslationX));
            }
        }

        public double TinnitusLeftToolTipImageTranslationX
        {
            get => _tinnitusLeftToolTipImageTranslationX;
            set
            {
                _tinnitusLeftToolTipImageTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusLeftToolTipImageTranslationX));
            }
        }

        public double TinnitusLeftToolTipLayoutLabelTranslationX
        {
            get => _tinnitusLeftToolTipLayoutLabelTranslationX;
            set
            {
                _tinnitusLeftToolTipLayoutLabelTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusLeftToolTipLayoutLabelTranslationX));
            }
        }

        public string TinnitusLeftToolTipCustomAutomationId
        {
            get => _tinnitusLeftToolTipCustomAutomationId;
            set
            {
                _tinnitusLeftToolTipCustomAutomationId = value;
                NotifyPropertyChange(nameof(TinnitusLeftToolTipCustomAutomationId));
            }
        }

        public string TinnitusRightToolTipText
        {
            get => _tinnitusRightToolTipText;
            set
            {
                _tinnitusRightToolTipText = value;
                NotifyPropertyChange(nameof(TinnitusRightToolTipText));
            }
        }

        public bool TinnitusRightToolTipLayoutIsEnabled
        {
            get => _tinnitusRightToolTipLayoutIsEnabled;
            set
            {
                _tinnitusRightToolTipLayoutIsEnabled = value;
                NotifyPropertyChange(nameof(TinnitusRightToolTipLayoutIsEnabled));
            }
        }

        public double TinnitusRightToolTipLabelTranslationX
        {
            get => _tinnitusRightToolTipLabelTranslationX;
            set
            {
                _tinnitusRightToolTipLabelTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusRightToolTipLabelTranslationX));
            }
        }

        public double TinnitusRightToolTipImageTranslationX
        {
            get => _tinnitusRightToolTipImageTranslationX;
            set
            {
                _tinnitusRightToolTipImageTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusRightToolTipImageTranslationX));
            }
        }

        public double TinnitusRightToolTipLayoutLabelTranslationX
        {
            get => _tinnitusRightToolTipLayoutLabelTranslationX;
            set
            {
                _tinnitusRightToolTipLayoutLabelTranslationX = value;
                NotifyPropertyChange(nameof(TinnitusRightToolTipLayoutLabelTranslationX));
            }
        }

        public string TinnitusRightToolTipCustomAutomationId
        {
            get => _tinnitusRightToolTipCustomAutomationId;
            set
            {
                _tinnitusRightToolTipCustomAutomationId = value;
                NotifyPropertyChange(nameof(TinnitusRightToolTipCustomAutomationId));
            }
        }

        /// <summary>
        /// The sound-balance tooltip is a single group, matching the single sound-balance slider.
        /// </summary>
        public string SoundBalanceToolTipText
        {
            get => _soundBalanceToolTipText;
            set
            {
                _soundBalanceToolTipText = value;
                NotifyPropertyChange(nameof(SoundBalanceToolTipText));
            }
        }

        public bool SoundBalanceToolTipLayoutIsEnabled
        {
            get => _soundBalanceToolTipLayoutIsEnabled;
            set
            {
                _soundBalanceToolTipLayoutIsEnabled = value;
                NotifyPropertyChange(nameof(SoundBalanceToolTipLayoutIsEnabled));
            }
        }

        public double SoundBalanceToolTipLabelTranslationX
        {
            get => _soundBalanceToolTipLabelTranslationX;
            set
            {
                _soundBalanceToolTipLabelTranslationX = value;
                NotifyPropertyChange(nameof(SoundBalanceToolTipLabelTranslationX));
            }
        }

        public double SoundBalanceToolTipImageTranslationX
        {
            get => _soundBalanceToolTipImageTranslationX;
            set
            {
                _soundBalanceToolTipImageTranslationX = value;
                NotifyPropertyChange(nameof(SoundBalanceToolTipImageTranslationX));
            }
        }

        public double SoundBalanceToolTipLayoutLabelTranslationX
        {
            get => _soundBalanceToolTipLayoutLabelTranslationX;
            set
            {
                _soundBalanceToolTipLayoutLabelTranslationX = value;
                NotifyPropertyChange(nameof(SoundBalanceToolTipLayoutLabelTranslationX));
            }
        }

        public string SoundBalanceCustomAutomationId
        {
            get => _soundBalanceCustomAutomationId;
            set
            {
                _soundBalanceCustomAutomationId = value;
                NotifyPropertyChange(nameof(SoundBalanceCustomAutomationId));
            }
        }

        /// <summary>
        /// Visibility is set apart from DirectionalHearingIsEnabled, so the button can be visible
        /// while that flag is false, or the reverse.
        /// </summary>
        public bool DirectionalHearingButtonIsVisible
        {
            get => _directionalHearingButtonIsVisible;
            set
            {
                _directionalHearingButtonIsVisible = value;
                NotifyPropertyChange(nameof(DirectionalHearingButtonIsVisible));
            }
        }

        /// <summary>
        /// Reads 77 until first assigned. After any assignment, including 0, the stored value
        /// replaces it, since nothing in this class restores the initial value.
        /// </summary>
        public double DirectionalHearingHeightRequest
        {
            get => _directionalHearingHeightRequest;
            set
            {
                _directionalHearingHeightRequest = value;
                NotifyPropertyChange(nameof(DirectionalHearingHeightRequest));
            }
        }

        public bool DirectionalHearingIsEnabled
        {
            get => _directionalHearingIsEnabled;
            set
            {
                _directionalHearingIsEnabled = value;
                NotifyPropertyChange(nameof(DirectionalHearingIsEnabled));
            }
        }

        #endregion
    }
}
