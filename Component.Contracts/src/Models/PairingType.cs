namespace Component.Contracts.Models
{
    /// <summary>
    /// How the hearing system was paired with the app (BLE, acoustic, QR code, telecare, ...);
    /// the names are those the app's callers use.
    /// </summary>
    public enum PairingType
    {
        None,
        Unknown,
        Manual,
        ManualAcoustic,
        Acoustic,
        AcousticSingleSided,
        TeleCareAcoustic,
        QrCode,
        QrCodeWithRemote,
        QRCodeAcoustic,
        QrLink,
        QrLinkOnly,
        QrBluetooth,
        TeleCareBle,
        Bluetooth,
        BluetoothDevice,
        Telecare,
        TelecarePairingCode,
        TelecareSerialNumberPairing,
        TelecareBirthDate,
        Arc,
        Eid,
        Backoffice,
        Demo,
        SimulatedDevice,
        Hybrid,
        Paired,
        StandAlone,
        Primary,
        Secondary,
        SingleParticipant,
        RetailHearingAid,
        GenericClientImporterNonMedical,
        HearingProductDataRaw,
        OverTheAir,
        Wireless,
        WirelessConnect,
        Wired,
        ViaApp,
        Touch,
        Proprietary,
        SP,
        Regular,
        AccessoryPairing,
        AccessoryCAR,
        AccessoryCES,
        CallMyIphone,
        TorronixAPI,
        TranslateAPI,
        Cloud,

        // One pairing under the names its callers use: a BLE pairing, a BLE and an acoustic pairing linked to
        // telecare, and a telecare link of any other hearing system (the versions page names the two BLE pairings after
        // their right and left aids).
        BLE = Bluetooth, BleAsha = Bluetooth, BleRemotePairing = Bluetooth, RightAndLeftHearingInstrument = Bluetooth,
        BleTelecare = TeleCareBle, OtherAndTelecare = TeleCareBle, Ble = TeleCareBle, RightAndLeftHearingLocationTypeChanged = TeleCareBle,
        AcousticTelecare = TeleCareAcoustic, TelecareAcoustic = TeleCareAcoustic, HybridAcousticTelecare = TeleCareAcoustic,
        External = Telecare, TeleCareQRAcoustic = Telecare, TelecareAndTravelDetection = Telecare
    }
}
