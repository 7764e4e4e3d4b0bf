namespace DRALADEX.Sidebar.Models.Utilities
{
    /// <summary>
    /// Identifies a settings or help row. Some rows are asked for under two names (the help menu
    /// asks for the entry names, the item factory maps the item names, an item's info icon and the
    /// info dialog use different names again); those names share one value, so both name the same row.
    /// </summary>
    public enum SettingsCellId
    {
        None,
        Help,
        Introduction,
        Professional,
        DigitalAssistantSpeech,
        UserGuide,
        Faq,
        HowToVideos,
        ContactUs,
        ActivateStreaming,
        StreamingActivation,
        SettingsItemMedia,
        SettingsItemRing,
        AppVersionEntry,
        HaModelListEntry,
        HiVersionEntry,
        HiSerialNumberDataEntry,
        MeasurementUnit,
        MeasurementUnitPreferredHeader,
        MeasurementUnitKmCell,
        MeasurementUnitMilesCell,
        CalculateKilocaloriesSwitch,
        InfoTextRightIcon,

        AppIntro = Introduction,
        DigitalAssistant = DigitalAssistantSpeech,
        Audio = ActivateStreaming,
        AppSupport = Faq,
        Tutorials = HowToVideos,
        AudiologistInfo = Professional,
        BluetoothCalls = StreamingActivation,
    }
}
