namespace Foundation.Core.LegacyTypes
{
    /// <summary>
    /// Brand the app shows (name, images, texts); the number is what telecare exchanges.
    /// </summary>
    public enum BrandDisplayId
    {
        Undefined = 0,
        Default,
        DefaultPrivateLabel,
        Staging,
        Brivivia,
        Evvidor,
        Vibe,
        FenroRen,
        DraveNia,
        Dorridor,
        Telriria,
        Zalvovio,
        Telravio,
        AudioService,
        NorriVio
    }
}
