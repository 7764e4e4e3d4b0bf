/*
 * Declares integer-backed enums that give names to small setting codes. Many names appear in
 * several copies that differ only by a numeric suffix and usually have identical members and
 * values. Every member has an explicit value, starting at zero and rising by one with no gaps, so
 * each type maps one-to-one onto the integers 0 to N-1. Members whose label starts with a digit,
 * or is a keyword, carry a leading underscore because C# requires it. The types hold no state or
 * behaviour, so callers do any conversion between copies or from raw integers, by cast or by
 * member name.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// NormalLoad is at 0, so a field of this type that is never assigned reads as NormalLoad.
    /// </summary>
    public enum PowerConsumptionType_7_0
    {
        NormalLoad = 0,
        HiLoad = 1,
    }
    /// <summary>
    /// The three copies have the same members and values, but each is a separate type. A value of
    /// one needs an explicit cast to become another, and the cast carries the integer over
    /// unchanged.
    /// </summary>
    public enum PowerOnDelayEnable_3_1
    {
        NoStartupMelody = 0,
        PlayStartupMelody = 1,
    }
    public enum PowerOnDelayEnable_4_0
    {
        NoStartupMelody = 0,
        PlayStartupMelody = 1,
    }
    public enum PowerOnDelayEnable_5_0
    {
        NoStartupMelody = 0,
        PlayStartupMelody = 1,
    }
    /// <summary>
    /// The seconds in each label equal 6 × (value + 1). For example, 0 gives _6s and 2 gives _18s.
    /// The same scale is repeated in the _4_0 and _5_0 copies.
    /// </summary>
    public enum PowerOnDelay_3_1
    {
        _6s = 0,
        _12s = 1,
        _18s = 2,
    }
    public enum PowerOnDelay_4_0
    {
        _6s = 0,
        _12s = 1,
        _18s = 2,
    }
    public enum PowerOnDelay_5_0
    {
        _6s = 0,
        _12s = 1,
        _18s = 2,
    }
    /// <summary>
    /// The long-press enums list the same actions at the same values 0 to 8 as the short-press
    /// enums, and add FlightMode at 9. If FlightMode is cast into a short-press type, the result is
    /// the integer 9, which names no member there. The cast does not throw.
    /// </summary>
    public enum PushButtonLongPressConfiguration_3_1
    {
        ProgramUp = 0,
        ProgramDown = 1,
        VolumeUp = 2,
        VolumeDown = 3,
        SoundBalanceUp = 4,
        SoundBalanceDown = 5,
        TinnitusVolumeUp = 6,
        TinnitusVolumeDown = 7,
        TVStream = 8,
        FlightMode = 9,
    }
    public enum PushButtonLongPressConfiguration_4_0
    {
        ProgramUp = 0,
        ProgramDown = 1,
        VolumeUp = 2,
        VolumeDown = 3,
        SoundBalanceUp = 4,
        SoundBalanceDown = 5,
        TinnitusVolumeUp = 6,
        TinnitusVolumeDown = 7,
        TVStream = 8,
        FlightMode = 9,
    }
    public enum PushButtonLongPressConfiguration_5_0
    {
        ProgramUp = 0,
        ProgramDown = 1,
        VolumeUp = 2,
        VolumeDown = 3,
        SoundBalanceUp = 4,
        SoundBalanceDown = 5,
        TinnitusVolumeUp = 6,
        TinnitusVolumeDown = 7,
        TVStream = 8,
        FlightMode = 9,
    }
    /// <summary>
    /// Nine actions, 0 to 8. Any value above 8 that reaches this type by cast is undefined, and
    /// Enum.IsDefined reports false for it.
    /// </summary>
    public enum PushButtonShortPressConfiguration_3_1
    {
        ProgramUp = 0,
        ProgramDown = 1,
        VolumeUp = 2,
        VolumeDown = 3,
        SoundBalanceUp = 4,
        SoundBalanceDown = 5,
        TinnitusVolumeUp = 6,
        TinnitusVolumeDown = 7,
        TVStream = 8,
    }
    public enum PushButtonShortPressConfiguration_4_0
    {
        ProgramUp = 0,
        ProgramDown = 1,
        VolumeUp = 2,
        VolumeDown = 3,
        SoundBalanceUp = 4,
        SoundBalanceDown = 5,
        TinnitusVolumeUp = 6,
        TinnitusVolumeDown = 7,
        TVStream = 8,
    }
    public enum PushButtonShortPressConfiguration_5_0
    {
        ProgramUp = 0,
        ProgramDown = 1,
        VolumeUp = 2,
        VolumeDown = 3,
        SoundBalanceUp = 4,
        SoundBalanceDown = 5,
        TinnitusVolumeUp = 6,
        TinnitusVolumeDown = 7,
        TVStream = 8,
    }
    /// <summary>
    /// This type has only one copy. Its normal/inverted pair uses the same 0/1 values as
    /// RockerSwitchEndlessTrimmerDirection, but the two remain distinct types.
    /// </summary>
    public enum PushbuttonPcbConnectionStyle_5_0
    {
        normal = 0,
        inverted = 1,
    }
    /// <summary>
    /// No is 0 and Yes is 1, so default initialization reads as No. Most of the yes/no and off/on
    /// enums below follow this pattern, unless their own comment says otherwise.
    /// </summary>
    public enum RecalculateFitRunning_4_0
    {
        No = 0,
        Yes = 1,
    }
    public enum RecalculateFitRunning_5_0
    {
        No = 0,
        Yes = 1,
    }
    public enum ReceiverTypePreset_2_1
    {
        /// <summary>
        /// `short` is a C# keyword, so this label needs the underscore. It sits at 0, so it is also
        /// the value of an unassigned field of this type.
        /// </summary>
        _short = 0,
        /// <summary>
        /// Values 1 to 14 come in side pairs: Right is on odd values and Left on even ones. For
        /// example, 7 is HP_Right and 8 is HP_Left. Right minus one is its paired Left minus two.
        /// </summary>
        S_Right = 1,
        S_Left = 2,
        M_Right = 3,
        M_Left = 4,
        P_Right = 5,
        P_Left = 6,
        HP_Right = 7,
        HP_Left = 8,
        S_4G_Right = 9,
        S_4G_Left = 10,
        M_4G_Right = 11,
        M_4G_Left = 12,
        P_4G_Right = 13,
        P_4G_Left = 14,
        /// <summary>
        /// The last three values, 15 to 17, are single states rather than side pairs. Code that
        /// derives a side from odd or even values has to treat them apart from 1 to 14.
        /// </summary>
        blocked = 15,
        nomodule = 16,
        notknown = 17,
    }
    public enum RelaxModeAllowed_3_0
    {
        no = 0,
        yes = 1,
    }
    public enum ReminderTimerEnable_2_0
    {
        Disabled = 0,
        Enabled = 1,
    }
    public enum RemoteControlUnitEnable_2_1
    {
        off = 0,
        on = 1,
    }
    public enum RemoteControlUnitEnable_2_2
    {
        off = 0,
        on = 1,
    }
    public enum RemoteControlUnitEnable_2_3
    {
        off = 0,
        on = 1,
    }
    /// <summary>
    /// The value is not the repeat count. 1 means one repeat and 2 means two, but 3 is
    /// RepeatFourTimes, so an integer taken as a count goes wrong at the top entry.
    /// </summary>
    public enum RepeatStartupMelody_2_1
    {
        NoRepetition = 0,
        RepeatOneTime = 1,
        RepeatTwoTimes = 2,
        RepeatFourTimes = 3,
    }
    public enum RepeatStartupMelody_2_2
    {
        NoRepetition = 0,
        RepeatOneTime = 1,
        RepeatTwoTimes = 2,
        RepeatFourTimes = 3,
    }
    public enum RepeatStartupMelody_3_0
    {
        NoRepetition = 0,
        RepeatOneTime = 1,
        RepeatTwoTimes = 2,
        RepeatFourTimes = 3,
    }
    public enum RepeatStartupMelody_3_1
    {
        NoRepetition = 0,
        RepeatOneTime = 1,
        RepeatTwoTimes = 2,
        RepeatFourTimes = 3,
    }
    /// <summary>
    /// Infinity sits at 0 and the resistance labels fall as the value rises: 1 is _136kOhm, 2 is
    /// _68kOhm and 3 is _45kOhm. The labels do not move by a fixed step per value. The five copies
    /// below are identical.
    /// </summary>
    public enum ResonanceCircuitQuality_2_6
    {
        infinity = 0,
        _136kOhm = 1,
        _68kOhm = 2,
        _45kOhm = 3,
    }
    public enum ResonanceCircuitQuality_2_7
    {
        infinity = 0,
        _136kOhm = 1,
        _68kOhm = 2,
        _45kOhm = 3,
    }
    public enum ResonanceCircuitQuality_2_8
    {
        infinity = 0,
        _136kOhm = 1,
        _68kOhm = 2,
        _45kOhm = 3,
    }
    public enum ResonanceCircuitQuality_5_1
    {
        infinity = 0,
        _136kOhm = 1,
        _68kOhm = 2,
        _45kOhm = 3,
    }
    public enum ResonanceCircuitQuality_5_2
    {
        infinity = 0,
        _136kOhm = 1,
        _68kOhm = 2,
        _45kOhm = 3,
    }
    /// <summary>
    /// There are five copies with identical members. Because NoAdditionalHW is 0, any
    /// default-initialized value of these types reads as NoAdditionalHW.
    /// </summary>
    public enum RfAvailable_2_6
    {
        NoAdditionalHW = 0,
        RFAvailable = 1,
    }
    public enum RfAvailable_2_7
    {
        NoAdditionalHW = 0,
        RFAvailable = 1,
    }
    public enum RfAvailable_2_8
    {
        NoAdditionalHW = 0,
        RFAvailable = 1,
    }
    public enum RfAvailable_5_1
    {
        NoAdditionalHW = 0,
        RFAvailable = 1,
    }
    public enum RfAvailable_5_2
    {
        NoAdditionalHW = 0,
        RFAvailable = 1,
    }
    /// <summary>
    /// There are ten categories, 0 to 9, with the three streamer entries at 7, 8 and 9 after
    /// UserDefined at 6. Default, at 0, is the default value of the type.
    /// </summary>
    public enum RfProgramCategoryId_2_2
    {
        Default = 0,
        Restaurant = 1,
        Concert = 2,
        Car = 3,
        Outdoors = 4,
        Television = 5,
        UserDefined = 6,
        TelecoilStreamer = 7,
        TelevisionStreamer = 8,
        GenericStreamer = 9,
    }
    public enum RfProgramNameHasBeenUserDefined_2_2
    {
        No = 0,
        Yes = 1,
    }
    public enum RicOutputAttenuation_3_0
    {
        No = 0,
        Yes = 1,
    }
    public enum RicOutputAttenuation_3_1
    {
        No = 0,
        Yes = 1,
    }
    /// <summary>
    /// The three copies match one another and PushbuttonPcbConnectionStyle_5_0 in their values:
    /// normal is 0 and inverted is 1.
    /// </summary>
    public enum RockerSwitchEndlessTrimmerDirection_3_1
    {
        normal = 0,
        inverted = 1,
    }
    public enum RockerSwitchEndlessTrimmerDirection_4_0
    {
        normal = 0,
        inverted = 1,
    }
    public enum RockerSwitchEndlessTrimmerDirection_5_0
    {
        normal = 0,
        inverted = 1,
    }
    /// <summary>
    /// The _3_1 and _4_0 copies stop at TVStream, which is 4.
    /// </summary>
    public enum RockerSwitchLongPressConfiguration_3_1
    {
        Program = 0,
        Volume = 1,
        SoundBalance = 2,
        TinnitusVolume = 3,
        TVStream = 4,
    }
    public enum RockerSwitchLongPressConfiguration_4_0
    {
        Program = 0,
        Volume = 1,
        SoundBalance = 2,
        TinnitusVolume = 3,
        TVStream = 4,
    }
    public enum RockerSwitchLongPressConfiguration_5_0
    {
        Program = 0,
        Volume = 1,
        SoundBalance = 2,
        TinnitusVolume = 3,
        TVStream = 4,
        /// <summary>
        /// CrosVolume at 5 exists only in the _5_0 copies. If it is cast into an older copy, the
        /// result is the undefined value 5.
        /// </summary>
        CrosVolume = 5,
    }
    public enum RockerSwitchShortPressConfiguration_3_1
    {
        Program = 0,
        Volume = 1,
        SoundBalance = 2,
        TinnitusVolume = 3,
        TVStream = 4,
    }
    public enum RockerSwitchShortPressConfiguration_4_0
    {
        Program = 0,
        Volume = 1,
        SoundBalance = 2,
        TinnitusVolume = 3,
        TVStream = 4,
    }
    public enum RockerSwitchShortPressConfiguration_5_0
    {
        Program = 0,
        Volume = 1,
        SoundBalance = 2,
        TinnitusVolume = 3,
        TVStream = 4,
        CrosVolume = 5,
    }
    /// <summary>
    /// There are 64 members, 0 to 63, and the label moves one dB per value. Value n up to 12
    /// carries the label number 12 − n, so value 12 is _0dBrelativetoLA_max. After that, the
    /// M-prefixed labels count on from M1 at 13 to M51 at 63. The default value 0 is therefore the
    /// 12 dB end, not 0 dB.
    /// </summary>
    public enum SafetyLimiterThresholds_3_2
    {
        _12dBrelativetoLA_max = 0,
        _11dBrelativetoLA_max = 1,
        _10dBrelativetoLA_max = 2,
        _9dBrelativetoLA_max = 3,
        _8dBrelativetoLA_max = 4,
        _7dBrelativetoLA_max = 5,
        _6dBrelativetoLA_max = 6,
        _5dBrelativetoLA_max = 7,
        _4dBrelativetoLA_max = 8,
        _3dBrelativetoLA_max = 9,
        _2dBrelativetoLA_max = 10,
        _1dBrelativetoLA_max = 11,
        _0dBrelativetoLA_max = 12,
        M1dBrelativetoLA_max = 13,
        M2dBrelativetoLA_max = 14,
        M3dBrelativetoLA_max = 15,
        M4dBrelativetoLA_max = 16,
        M5dBrelativetoLA_max = 17,
        M6dBrelativetoLA_max = 18,
        M7dBrelativetoLA_max = 19,
        M8dBrelativetoLA_max = 20,
        M9dBrelativetoLA_max = 21,
        M10dBrelativetoLA_max = 22,
        M11dBrelativetoLA_max = 23,
        M12dBrelativetoLA_max = 24,
        M13dBrelativetoLA_max = 25,
        M14dBrelativetoLA_max = 26,
        M15dBrelativetoLA_max = 27,
        M16dBrelativetoLA_max = 28,
        M17dBrelativetoLA_max = 29,
        M18dBrelativetoLA_max = 30,
        M19dBrelativetoLA_max = 31,
        M20dBrelativetoLA_max = 32,
        M21dBrelativetoLA_max = 33,
        M22dBrelativetoLA_max = 34,
        M23dBrelativetoLA_max = 35,
        M24dBrelativetoLA_max = 36,
        M25dBrelativetoLA_max = 37,
        M26dBrelativetoLA_max = 38,
        M27dBrelativetoLA_max = 39,
        M28dBrelativetoLA_max = 40,
        M29dBrelativetoLA_max = 41,
        M30dBrelativetoLA_max = 42,
        M31dBrelativetoLA_max = 43,
        M32dBrelativetoLA_max = 44,
        M33dBrelativetoLA_max = 45,
        M34dBrelativetoLA_max = 46,
        M35dBrelativetoLA_max = 47,
        M36dBrelativetoLA_max = 48,
        M37dBrelativetoLA_max = 49,
        M38dBrelativetoLA_max = 50,
        M39dBrelativetoLA_max = 51,
        M40dBrelativetoLA_max = 52,
        M41dBrelativetoLA_max = 53,
        M42dBrelativetoLA_max = 54,
        M43dBrelativetoLA_max = 55,
        M44dBrelativetoLA_max = 56,
        M45dBrelativetoLA_max = 57,
        M46dBrelativetoLA_max = 58,
        M47dBrelativetoLA_max = 59,
        M48dBrelativetoLA_max = 60,
        M49dBrelativetoLA_max = 61,
        M50dBrelativetoLA_max = 62,
        M51dBrelativetoLA_max = 63,
    }
    /// <summary>
    /// Off is 0, and on is 1.
    /// </summary>
    public enum SbssEnable_8_0
    {
        off = 0,
        on = 1,
    }
    /// <summary>
    /// Each streaming source has its own separate Enable type and level type. Nothing in these
    /// enums links an Enable value to its level.
    /// </summary>
    public enum SbssMicAttenuationForAudioStreamingEnable_4_0
    {
        off = 0,
        on = 1,
    }
    /// <summary>
    /// The dB in each label equals 3 × value. For example, 5 gives _15dB and the top value 7 gives
    /// _21dB. The telephone and TV level enums below use the same eight-step scale.
    /// </summary>
    public enum SbssMicAttenuationForAudioStreaming_4_0
    {
        _0dB = 0,
        _3dB = 1,
        _6dB = 2,
        _9dB = 3,
        _12dB = 4,
        _15dB = 5,
        _18dB = 6,
        _21dB = 7,
    }
    public enum SbssMicAttenuationForTelephoneStreamingEnable_4_0
    {
        off = 0,
        on = 1,
    }
    public enum SbssMicAttenuationForTelephoneStreaming_4_0
    {
        _0dB = 0,
        _3dB = 1,
        _6dB = 2,
        _9dB = 3,
        _12dB = 4,
        _15dB = 5,
        _18dB = 6,
        _21dB = 7,
    }
    public enum SbssMicAttenuationForTvStreamingEnable_4_0
    {
        off = 0,
        on = 1,
    }
    public enum SbssMicAttenuationForTvStreaming_4_0
    {
        _0dB = 0,
        _3dB = 1,
        _6dB = 2,
        _9dB = 3,
        _12dB = 4,
        _15dB = 5,
        _18dB = 6,
        _21dB = 7,
    }
    /// <summary>
    /// Three sources, 0 to 2. Audio, TV and Phone each have their own attenuation pair of enums
    /// above.
    /// </summary>
    public enum SbssSourceSelected_8_0
    {
        Audio = 0,
        TV = 1,
        Phone = 2,
    }
    /// <summary>
    /// The dB in each label equals 8 × value. For example, 2 gives _16dB and the top value 4 gives
    /// _32dB. The four ScRange copies and the four TinVcRange copies share this scale.
    /// </summary>
    public enum ScRange_2_5
    {
        _0dB = 0,
        _8dB = 1,
        _16dB = 2,
        _24dB = 3,
        _32dB = 4,
    }
    public enum ScRange_3_0
    {
        _0dB = 0,
        _8dB = 1,
        _16dB = 2,
        _24dB = 3,
        _32dB = 4,
    }
    public enum ScRange_3_1
    {
        _0dB = 0,
        _8dB = 1,
        _16dB = 2,
        _24dB = 3,
        _32dB = 4,
    }
    public enum ScRange_3_2
    {
        _0dB = 0,
        _8dB = 1,
        _16dB = 2,
        _24dB = 3,
        _32dB = 4,
    }
    public enum SensorNoiseReductionEn_1_0
    {
        off = 0,
        on = 1,
    }
    public enum SensorNoiseReductionEn_2_0
    {
        off = 0,
        on = 1,
    }
    /// <summary>
    /// Twelve modes, 0 to 11, identical in the _3_0 and _6_0 copies. Omni at 0 is the default. The
    /// Cal-prefixed entries fill 1 to 4 and the Test-prefixed entries fill 5 to 11.
    /// </summary>
    public enum ServiceMicMode_3_0
    {
        Omni = 0,
        CalOmniF = 1,
        CalOmniR = 2,
        CalDualOmni = 3,
        CalDir = 4,
        TestDirHP = 5,
        TestDirFlat = 6,
        TestAntiCard = 7,
        TestCrosTDmic = 8,
        TestBinEightDirStatic = 9,
        TestBinEightOmniSingle = 10,
        TestWlaNoiser = 11,
    }
    public enum ServiceMicMode_6_0
    {
        Omni = 0,
        CalOmniF = 1,
        CalOmniR = 2,
        CalDualOmni = 3,
        CalDir = 4,
        TestDirHP = 5,
        TestDirFlat = 6,
        TestAntiCard = 7,
        TestCrosTDmic = 8,
        TestBinEightDirStatic = 9,
        TestBinEightOmniSingle = 10,
        TestWlaNoiser = 11,
    }
    /// <summary>
    /// Five shell types, 0 to 4, with only this one copy. BTE at 0 is the default value.
    /// </summary>
    public enum ShellType_3_1
    {
        BTE = 0,
        RIC = 1,
        ITE = 2,
        InstantFit = 3,
        NonExchangeableRIC = 4,
    }
    public enum ShortTimeSpeechForFit_4_0
    {
        No = 0,
        Yes = 1,
    }
    public enum ShortTimeSpeechForFit_5_0
    {
        No = 0,
        Yes = 1,
    }
    public enum SideLookCheckboxState_3_0
    {
        off = 0,
        on = 1,
    }
    public enum SideLookCheckboxState_6_0
    {
        off = 0,
        on = 1,
    }
    public enum SingleBinDirAvailable_3_0
    {
        no = 0,
        yes = 1,
    }
    public enum SingleBinDirAvailable_6_0
    {
        no = 0,
        yes = 1,
    }
    /// <summary>
    /// The meaning is reversed compared with the yes/no enums here. 0 is featureavailable and 1 is
    /// featurenotavailable, so a default-initialized value reads as available.
    /// </summary>
    public enum SlkNotAvailable_3_0
    {
        featureavailable = 0,
        featurenotavailable = 1,
    }
    public enum SlkNotAvailable_6_0
    {
        featureavailable = 0,
        featurenotavailable = 1,
    }
    /// <summary>
    /// SoftStartEnable, SwitchOffTcoilNotches and the TCoil and Tcoil enums below all come in the
    /// same three suffixes, _4_1, _4_2 and _8_0.
    /// </summary>
    public enum SoftStartEnable_4_1
    {
        no = 0,
        yes = 1,
    }
    public enum SoftStartEnable_4_2
    {
        no = 0,
        yes = 1,
    }
    public enum SoftStartEnable_8_0
    {
        no = 0,
        yes = 1,
    }
    public enum SpassEnable_4_0
    {
        off = 0,
        on = 1,
    }
    public enum SpassEnable_4_1
    {
        off = 0,
        on = 1,
    }
    /// <summary>
    /// Three levels, 0 to 2, with min at 0. SpeechNoiseManagementBroadbandStrength_5_0 uses the
    /// same layout.
    /// </summary>
    public enum SpassStrength_4_0
    {
        min = 0,
        med = 1,
        max = 2,
    }
    public enum SpassStrength_4_1
    {
        min = 0,
        med = 1,
        max = 2,
    }
    public enum SpatialOmniConfig_3_0
    {
        basic = 0,
        full = 1,
    }
    public enum SpatialOmniConfig_6_0
    {
        basic = 0,
        full = 1,
    }
    public enum SpeechFocusCheckboxState_3_0
    {
        off = 0,
        on = 1,
    }
    public enum SpeechFocusCheckboxState_6_0
    {
        off = 0,
        on = 1,
    }
    public enum SpeechNoiseManagementBroadbandStrength_5_0
    {
        min = 0,
        med = 1,
        max = 2,
    }
    public enum SpeechNoiseManagementEnable_4_0
    {
        off = 0,
        on = 1,
    }
    public enum SpeechNoiseManagementEnable_4_1
    {
        off = 0,
        on = 1,
    }
    public enum SpeechNoiseManagementEnable_5_0
    {
        off = 0,
        on = 1,
    }
    /// <summary>
    /// Broadband is 0 and Multichannel is 1. Each mode has its own strength enum, and their scales
    /// do not line up (see below).
    /// </summary>
    public enum SpeechNoiseManagementMode_4_1
    {
        Broadband = 0,
        Multichannel = 1,
    }
    public enum SpeechNoiseManagementMode_5_0
    {
        Broadband = 0,
        Multichannel = 1,
    }
    /// <summary>
    /// Here off takes 0, so min is 1, med is 2 and max is 3. In the broadband strength enum, min is
    /// 0. Casting by value between the two shifts the meaning by one step: broadband med (1)
    /// becomes multichannel min.
    /// </summary>
    public enum SpeechNoiseManagementMultichannelStrength_5_0
    {
        off = 0,
        min = 1,
        med = 2,
        max = 3,
    }
    public enum SpeechNoiseManagementVadOnlyMode_5_0
    {
        no = 0,
        yes = 1,
    }
    public enum SuperPower_3_1
    {
        No = 0,
        Yes = 1,
    }
    public enum SuppressSpatialOmni_3_0
    {
        no = 0,
        yes = 1,
    }
    public enum SuppressSpatialOmni_6_0
    {
        no = 0,
        yes = 1,
    }
    public enum SwitchOffTcoilNotches_4_1
    {
        no = 0,
        yes = 1,
    }
    public enum SwitchOffTcoilNotches_4_2
    {
        no = 0,
        yes = 1,
    }
    public enum SwitchOffTcoilNotches_8_0
    {
        no = 0,
        yes = 1,
    }
    /// <summary>
    /// The count in each label falls as the value rises: 0 is _320values, 1 is _240values, 2 is
    /// _160values and 3 is _120values. The five copies are identical.
    /// </summary>
    public enum SyncPulseTreshold_2_6
    {
        _320values = 0,
        _240values = 1,
        _160values = 2,
        _120values = 3,
    }
    public enum SyncPulseTreshold_2_7
    {
        _320values = 0,
        _240values = 1,
        _160values = 2,
        _120values = 3,
    }
    public enum SyncPulseTreshold_2_8
    {
        _320values = 0,
        _240values = 1,
        _160values = 2,
        _120values = 3,
    }
    public enum SyncPulseTreshold_5_1
    {
        _320values = 0,
        _240values = 1,
        _160values = 2,
        _120values = 3,
    }
    public enum SyncPulseTreshold_5_2
    {
        _320values = 0,
        _240values = 1,
        _160values = 2,
        _120values = 3,
    }
    /// <summary>
    /// Right is 0 and Left is 1 here, while ReceiverTypePreset_2_1 puts Right on odd values and
    /// Left on even ones. A side cannot be passed between the two types by its integer.
    /// AutomaticBinauralConfiguration is 2.
    /// </summary>
    public enum SystemSide_3_1
    {
        Right = 0,
        Left = 1,
        AutomaticBinauralConfiguration = 2,
    }
    public enum TCoilConnected_4_1
    {
        No = 0,
        Yes = 1,
    }
    public enum TCoilConnected_4_2
    {
        No = 0,
        Yes = 1,
    }
    public enum TCoilConnected_8_0
    {
        No = 0,
        Yes = 1,
    }
    /// <summary>
    /// Eight entries, 0 to 7, the same in all three copies. The label numbers do not follow a fixed
    /// step from the value, so no arithmetic on the value yields the label. Only the member name
    /// links them.
    /// </summary>
    public enum TCoilFelixGainPreAmpIn_4_1
    {
        M148dB = 0,
        M124dB = 1,
        M10dB = 2,
        M76dB = 3,
        M53dB = 4,
        M3dB = 5,
        M09dB = 6,
        _15dB = 7,
    }
    public enum TCoilFelixGainPreAmpIn_4_2
    {
        M148dB = 0,
        M124dB = 1,
        M10dB = 2,
        M76dB = 3,
        M53dB = 4,
        M3dB = 5,
        M09dB = 6,
        _15dB = 7,
    }
    public enum TCoilFelixGainPreAmpIn_8_0
    {
        M148dB = 0,
        M124dB = 1,
        M10dB = 2,
        M76dB = 3,
        M53dB = 4,
        M3dB = 5,
        M09dB = 6,
        _15dB = 7,
    }
    public enum TCoilType_4_1
    {
        Passive = 0,
        Active = 1,
    }
    public enum TCoilType_4_2
    {
        Passive = 0,
        Active = 1,
    }
    public enum TCoilType_8_0
    {
        Passive = 0,
        Active = 1,
    }
    /// <summary>
    /// The percent in each label equals 70 + 10 × value. For example, 1 gives _80Percent and the
    /// top value 3 gives _100Percent. The default value 0 is the lowest level.
    /// </summary>
    public enum TargetGainLevel_4_0
    {
        _70Percent = 0,
        _80Percent = 1,
        _90Percent = 2,
        _100Percent = 3,
    }
    public enum TargetGainLevel_5_0
    {
        _70Percent = 0,
        _80Percent = 1,
        _90Percent = 2,
        _100Percent = 3,
    }
    public enum TcoilFelixCurrBooster_4_1
    {
        locurrent = 0,
        hicurrent = 1,
    }
    public enum TcoilFelixCurrBooster_4_2
    {
        locurrent = 0,
        hicurrent = 1,
    }
    public enum TcoilFelixCurrBooster_8_0
    {
        locurrent = 0,
        hicurrent = 1,
    }
    /// <summary>
    /// Four entries, 0 to 3. The steps between the label numbers (40, 60, 90, 132) are uneven, so
    /// the value is only an index.
    /// </summary>
    public enum TcoilFelixGainBooster_4_1
    {
        _40k = 0,
        _60k = 1,
        _90k = 2,
        _132k = 3,
    }
    public enum TcoilFelixGainBooster_4_2
    {
        _40k = 0,
        _60k = 1,
        _90k = 2,
        _132k = 3,
    }
    public enum TcoilFelixGainBooster_8_0
    {
        _40k = 0,
        _60k = 1,
        _90k = 2,
        _132k = 3,
    }
    /// <summary>
    /// These copies spell their members Off and On with capitals. Enum.Parse matches names
    /// case-sensitively unless ignoreCase is set, so the text "off" parses in the off/on enums
    /// above but not here.
    /// </summary>
    public enum TcoilMuteE2eLightEnable_2_6
    {
        Off = 0,
        On = 1,
    }
    public enum TcoilMuteE2eLightEnable_2_7
    {
        Off = 0,
        On = 1,
    }
    public enum TcoilMuteE2eLightEnable_2_8
    {
        Off = 0,
        On = 1,
    }
    /// <summary>
    /// No is 0 and Yes is 1, with only this one copy.
    /// </summary>
    public enum TcoilProgram_2_2
    {
        No = 0,
        Yes = 1,
    }
    public enum TinVcRange_2_5
    {
        _0dB = 0,
        _8dB = 1,
        _16dB = 2,
        _24dB = 3,
        _32dB = 4,
    }
    public enum TinVcRange_3_0
    {
        _0dB = 0,
        _8dB = 1,
        _16dB = 2,
        _24dB = 3,
        _32dB = 4,
    }
    public enum TinVcRange_3_1
    {
        _0dB = 0,
        _8dB = 1,
        _16dB = 2,
        _24dB = 3,
        _32dB = 4,
    }
    public enum TinVcRange_3_2
    {
        _0dB = 0,
        _8dB = 1,
        _16dB = 2,
        _24dB = 3,
        _32dB = 4,
    }
    /// <summary>
    /// There are 32 members. The label number grows by 3 per value, so 10 is M30dB and 30 is M90dB.
    /// Off takes 31, the highest value, not 0. The default value is therefore _0dB, and a numeric
    /// comparison such as value &gt; 20 also matches off. All four sets in both copies share this
    /// layout.
    /// </summary>
    public enum TinnitusFrequencyShapingSet1_2_4
    {
        _0dB = 0,
        M3dB = 1,
        M6dB = 2,
        M9dB = 3,
        M12dB = 4,
        M15dB = 5,
        M18dB = 6,
        M21dB = 7,
        M24dB = 8,
        M27dB = 9,
        M30dB = 10,
        M33dB = 11,
        M36dB = 12,
        M39dB = 13,
        M42dB = 14,
        M45dB = 15,
        M48dB = 16,
        M51dB = 17,
        M54dB = 18,
        M57dB = 19,
        M60dB = 20,
        M63dB = 21,
        M66dB = 22,
        M69dB = 23,
        M72dB = 24,
        M75dB = 25,
        M78dB = 26,
        M81dB = 27,
        M84dB = 28,
        M87dB = 29,
        M90dB = 30,
        /// <summary>
        /// The off entry comes after the dB steps and is not part of the 3-per-value progression.
        /// </summary>
        off = 31,
    }
    public enum TinnitusFrequencyShapingSet1_3_1
    {
        _0dB = 0,
        M3dB = 1,
        M6dB = 2,
        M9dB = 3,
        M12dB = 4,
        M15dB = 5,
        M18dB = 6,
        M21dB = 7,
        M24dB = 8,
        M27dB = 9,
        M30dB = 10,
        M33dB = 11,
        M36dB = 12,
        M39dB = 13,
        M42dB = 14,
        M45dB = 15,
        M48dB = 16,
        M51dB = 17,
        M54dB = 18,
        M57dB = 19,
        M60dB = 20,
        M63dB = 21,
        M66dB = 22,
        M69dB = 23,
        M72dB = 24,
        M75dB = 25,
        M78dB = 26,
        M81dB = 27,
        M84dB = 28,
        M87dB = 29,
        M90dB = 30,
        off = 31,
    }
    public enum TinnitusFrequencyShapingSet2_2_4
    {
        _0dB = 0,
        M3dB = 1,
        M6dB = 2,
        M9dB = 3,
        M12dB = 4,
        M15dB = 5,
        M18dB = 6,
        M21dB = 7,
        M24dB = 8,
        M27dB = 9,
        M30dB = 10,
        M33dB = 11,
        M36dB = 12,
        M39dB = 13,
        M42dB = 14,
        M45dB = 15,
        M48dB = 16,
        M51dB = 17,
        M54dB = 18,
        M57dB = 19,
        M60dB = 20,
        M63dB = 21,
        M66dB = 22,
        M69dB = 23,
        M72dB = 24,
        M75dB = 25,
        M78dB = 26,
        M81dB = 27,
        M84dB = 28,
        M87dB = 29,
        M90dB = 30,
        off = 31,
    }
    public enum TinnitusFrequencyShapingSet2_3_1
    {
        _0dB = 0,
        M3dB = 1,
        M6dB = 2,
        M9dB = 3,
        M12dB = 4,
        M15dB = 5,
        M18dB = 6,
        M21dB = 7,
        M24dB = 8,
        M27dB = 9,
        M30dB = 10,
        M33dB = 11,
        M36dB = 12,
        M39dB = 13,
        M42dB = 14,
        M45dB = 15,
        M48dB = 16,
        M51dB = 17,
        M54dB = 18,
        M57dB = 19,
        M60dB = 20,
        M63dB = 21,
        M66dB = 22,
        M69dB = 23,
        M72dB = 24,
        M75dB = 25,
        M78dB = 26,
        M81dB = 27,
        M84dB = 28,
        M87dB = 29,
        M90dB = 30,
        off = 31,
    }
    public enum TinnitusFrequencyShapingSet3_2_4
    {
        _0dB = 0,
        M3dB = 1,
        M6dB = 2,
        M9dB = 3,
        M12dB = 4,
        M15dB = 5,
        M18dB = 6,
        M21dB = 7,
        M24dB = 8,
        M27dB = 9,
        M30dB = 10,
        M33dB = 11,
        M36dB = 12,
        M39dB = 13,
        M42dB = 14,
        M45dB = 15,
        M48dB = 16,
        M51dB = 17,
        M54dB = 18,
        M57dB = 19,
        M60dB = 20,
        M63dB = 21,
        M66dB = 22,
        M69dB = 23,
        M72dB = 24,
        M75dB = 25,
        M78dB = 26,
        M81dB = 27,
        M84dB = 28,
        M87dB = 29,
        M90dB = 30,
        off = 31,
    }
    public enum TinnitusFrequencyShapingSet3_3_1
    {
        _0dB = 0,
        M3dB = 1,
        M6dB = 2,
        M9dB = 3,
        M12dB = 4,
        M15dB = 5,
        M18dB = 6,
        M21dB = 7,
        M24dB = 8,
        M27dB = 9,
        M30dB = 10,
        M33dB = 11,
        M36dB = 12,
        M39dB = 13,
        M42dB = 14,
        M45dB = 15,
        M48dB = 16,
        M51dB = 17,
        M54dB = 18,
        M57dB = 19,
        M60dB = 20,
        M63dB = 21,
        M66dB = 22,
        M69dB = 23,
        M72dB = 24,
        M75dB = 25,
        M78dB = 26,
        M81dB = 27,
        M84dB = 28,
        M87dB = 29,
        M90dB = 30,
        off = 31,
    }
    public enum TinnitusFrequencyShapingSet4_2_4
    {
        _0dB = 0,
        M3dB = 1,
        M6dB = 2,
        M9dB = 3,
        M12dB = 4,
        M15dB = 5,
        M18dB = 6,
        M21dB = 7,
        M24dB = 8,
        M27dB = 9,
        M30dB = 10,
        M33dB = 11,
        M36dB = 12,
        M39dB = 13,
        M42dB = 14,
        M45dB = 15,
        M48dB = 16,
        M51dB = 17,
        M54dB = 18,
        M57dB = 19,
        M60dB = 20,
        M63dB = 21,
        M66dB = 22,
        M69dB = 23,
        M72dB = 24,
        M75dB = 25,
        M78dB = 26,
        M81dB = 27,
        M84dB = 28,
        M87dB = 29,
        M90dB = 30,
        off = 31,
    }
    public enum TinnitusFrequencyShapingSet4_3_1
    {
        _0dB = 0,
        M3dB = 1,
        M6dB = 2,
        M9dB = 3,
        M12dB = 4,
        M15dB = 5,
        M18dB = 6,
        M21dB = 7,
        M24dB = 8,
        M27dB = 9,
        M30dB = 10,
        M33dB = 11,
        M36dB = 12,
        M39dB = 13,
        M42dB = 14,
        M45dB = 15,
        M48dB = 16,
        M51dB = 17,
        M54dB = 18,
        M57dB = 19,
        M60dB = 20,
        M63dB = 21,
        M66dB = 22,
        M69dB = 23,
        M72dB = 24,
        M75dB = 25,
        M78dB = 26,
        M81dB = 27,
        M84dB = 28,
        M87dB = 29,
        M90dB = 30,
        off = 31,
    }
    /// <summary>
    /// There are 41 members, 0 to 40, and the label digits move by 75 per value around _000dB at
    /// 20. Below 20, the label is M-prefixed with digits 75 × (20 − n); above 20, the digits are 75
    /// × (n − 20). For example, 16 gives M300dB and 24 gives _300dB. The default value 0 is
    /// M1500dB, not _000dB.
    /// </summary>
    public enum TinnitusMasterGain_2_4
    {
        M1500dB = 0,
        M1425dB = 1,
        M1350dB = 2,
        M1275dB = 3,
        M1200dB = 4,
        M1125dB = 5,
        M1050dB = 6,
        M975dB = 7,
        M900dB = 8,
        M825dB = 9,
        M750dB = 10,
        M675dB = 11,
        M600dB = 12,
        M525dB = 13,
        M450dB = 14,
        M375dB = 15,
        M300dB = 16,
        M225dB = 17,
        M150dB = 18,
        M075dB = 19,
        /// <summary>
        /// This midpoint entry is the only one whose label digits are zero.
        /// </summary>
        _000dB = 20,
        _075dB = 21,
        _150dB = 22,
        _225dB = 23,
        _300dB = 24,
        _375dB = 25,
        _450dB = 26,
        _525dB = 27,
        _600dB = 28,
        _675dB = 29,
        _750dB = 30,
        _825dB = 31,
        _900dB = 32,
        _975dB = 33,
        _1050dB = 34,
        _1125dB = 35,
        _1200dB = 36,
        _1275dB = 37,
        _1350dB = 38,
        _1425dB = 39,
        _1500dB = 40,
    }
}
