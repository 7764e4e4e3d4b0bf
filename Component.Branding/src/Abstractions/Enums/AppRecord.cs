namespace Component.Branding.Abstractions.Enums
{
    /// <summary>
    /// The app edition a brand record belongs to; the first values keep the numbers of the app's own AppRecord.
    /// </summary>
    public enum AppRecord
    {
        Brivivia,
        Evvidor,
        Vibe,
        Telravio,
        FenroRen,
        PrivateLabel,
        AudioService,
        Staging,
        NorriVio,
        ClientA,
        ClientB,
        ClientC,
        CsCustomSupport,
        CsCustomSupport2,
        DRALADEX,
        ELVIRIO,
        HEARING_AID,
        IComMobile,
        IpProV,
        LEARNING_AID,
        LEGACY,
        RobertaDotWsa,
        Tinnitracker
    }
}
