/*
 * Obsolete enum of pairing outcomes, grouped by stage: discovery, bonding and connection,
 * validation, config file, CRC and brand checks, acoustic pairing, overall pairing state and
 * firmware validation.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public enum EnumBlePairingStatus
    {
        /// <summary>
        /// Values are numbered implicitly from zero in declaration order, so inserting a member
        /// renumbers every later one.
        /// </summary>
        FlightModeOn,
        BluetoothOff,

        HiDiscoveySuccess,
        HiDiscoveyFailed,
        HiDiscoveryCountExceded,

        HiBondingFailed,
        HiConnectFailed,
        HiConnectSuccess,
        SameEarSideConnected,
        InvalidHiPairConnected,

        HiValidationFailed,
        HiValidationSuccess,

        ConfigFileIsValid,
        ConfigFileIsInValid,

        CrcAuthenticationFailed,
        CrcAuthenticationSuccess,

        BrandAuthenticationFailed,
        BrandAuthenticationSuccess,

        AcousticPairingFailed,
        AcousticPairingSuccess,

        ConfigMergeFailed,
        ActiveProgramInfoReadFailed,
        NotificationRegistrationFailed,
        PairingTimeOut,
        PairingCancelled,
        PairingInProgress,

        PairingFailed,
        PairingSuccess,

        FirmwareValidationFailed,
        FirmwareValidationSuccess,
        FirmwareValidationSkipped
    }
}
