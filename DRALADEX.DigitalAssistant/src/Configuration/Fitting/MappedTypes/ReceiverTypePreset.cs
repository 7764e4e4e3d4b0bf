namespace DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes
{
    /// <summary>
    /// Receiver presets with implicit values from None = 0 to Reserved14_Left = 24. Most sizes come
    /// as right and left pairs, but the sides do not follow one parity. For example, S_Right is 2
    /// while HP_Right is 17.
    /// </summary>
    public enum ReceiverTypePreset
    {
        None,
        Short,
        S_Right,
        S_Left,
        M_Right,
        M_Left,
        P_Right,
        P_Left,
        S_4G_Right,
        S_4G_Left,
        M_4G_Right,
        M_4G_Left,
        P_4G_Right,
        P_4G_Left,
        Blocked,
        NoModule,
        NotKnown,
        HP_Right,
        HP_Left,
        M2_Right,
        M2_Left,
        Reserved11_Right,
        Reserved12_Left,
        Reserved13_Right,
        Reserved14_Left
    }
}
