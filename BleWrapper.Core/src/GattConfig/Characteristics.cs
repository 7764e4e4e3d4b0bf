/*
 * Holds a catalog of known GATT characteristics as static Characteristics objects, each pairing a
 * display name with one or more characteristic GUIDs and the service GUIDs they may sit under.
 * GetCharacteristic maps a characteristic GUID back to its catalog entry by reflecting over the
 * static fields. GetICharacteristic resolves an entry to a live Plugin.BLE ICharacteristic by
 * scanning a device's discovered services. ToString(byte[]) turns a raw value read from a
 * characteristic into display text: it picks a decoder by reference identity with the catalog
 * entries and otherwise falls back to a hyphenated hex dump. All three paths read the static
 * fields, and the shown code never changes them after initialization.
 */
namespace BleWrapper.Core.GattConfig
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using Exceptions;
    using Plugin.BLE.Abstractions.Contracts;
    using Utilities = BleWrapper.Core.ConversionUtilities;

    // ReSharper disable once InconsistentNaming
    public class Characteristics
    {
        // https://developer.bluetooth.org/gatt/services/Pages/ServiceViewer.aspx?u=org.bluetooth.service.bonding.xml
        public static readonly Guid BondingServiceGuid = Guid.Parse("0A23AE62-C4C2-43D1-87B1-E8C83839A063");

        // https://developer.bluetooth.org/gatt/services/Pages/ServicesHome.aspx
        // https://developer.bluetooth.org/gatt/characteristics/Pages/CharacteristicsHome.aspx

        // -------------------- GATT SERVICE: Generic Access -------------------- 

        public static readonly Characteristics GenericAccessServiceDeviceName =
                new Characteristics("Device Name", new[] { Guid.Parse("00002a00-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("00001800-0000-1000-8000-00805f9b34fb") });

        /// <summary>
        /// Standard entries like this one use the Bluetooth base UUID form. Lookups compare the
        /// full 128-bit GUID, so an entry matches only the exact value listed here.
        /// </summary>
        public static readonly Characteristics GenericAccessServiceAppearance =
                new Characteristics("Appearance", new[] { Guid.Parse("00002a01-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("00001800-0000-1000-8000-00805f9b34fb") });

        public static readonly Characteristics GenericAccessServicePeripheralPrivacyFlag =
                new Characteristics("Privacy Flag", new[] { Guid.Parse("00002a02-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("00001800-0000-1000-8000-00805f9b34fb") });

        public static readonly Characteristics GenericAccessServicePeripheralPreferredParams =
                new Characteristics("Preferred Parameters", new[] { Guid.Parse("00002a04-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("00001800-0000-1000-8000-00805f9b34fb") });

        // -------------------- GATT SERVICE: Generic Attribute Service -------------------- 

        public static readonly Characteristics GenericAttributeServiceChanged = new Characteristics("Service Changed", new[] { Guid.Parse("00002a05-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("00001801-0000-1000-8000-00805f9b34fb") });

        // -------------------- GATT SERVICE: Device Information -------------------- 

        public static readonly Characteristics DeviceInformationManufacturerNameString = new Characteristics("Manufacturer Name", new[] { Guid.Parse("00002a29-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb") });

        /// <summary>
        /// ToString decodes this and the other device information string entries as ASCII text
        /// rather than hex.
        /// </summary>
        public static readonly Characteristics DeviceInformationModelNumberString = new Characteristics("Model Number", new[] { Guid.Parse("00002a24-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb") });

        public static readonly Characteristics DeviceInformationSerialNumberString = new Characteristics("Serial Number", new[] { Guid.Parse("00002a25-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb") });

        public static readonly Characteristics DeviceInformationHardwareRevisionString = new Characteristics("Hardware Revision", new[] { Guid.Parse("00002a27-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb") });

        public static readonly Characteristics DeviceInformationFirmwareRevisionString = new Characteristics("Firmware Revision", new[] { Guid.Parse("00002a26-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb") });

        public static readonly Characteristics DeviceInformationSoftwareRevisionString = new Characteristics("Software Revision", new[] { Guid.Parse("00002a28-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb") });

        // -------------------- GATT SERVICE: Battery Service -------------------- 

        public static readonly Characteristics BatteryServiceBatteryLevel = new Characteristics("Battery Level", new[] { Guid.Parse("00002a19-0000-1000-8000-00805f9b34fb") }, new[] { Guid.Parse("0000180f-0000-1000-8000-00805f9b34fb") });

        // -------------------- GATT SERVICE: Apple HI -------------------- 

        public static readonly Characteristics AppleHiServiceBatteryLevel = new Characteristics("Battery Level", new[] { Guid.Parse("24e1dff3-ae90-41bf-bfbd-2cf8df42bf87") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        /// <summary>
        /// ToString has no branch for this entry, so a read value prints as the hyphenated hex
        /// dump.
        /// </summary>
        public static readonly Characteristics AppleHiServiceLeftRight = new Characteristics("Left Right", new[] { Guid.Parse("8d17ac2f-1d54-4742-a49a-ef4b20784eb3") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceHearingAidId = new Characteristics("Hearing Aid ID", new[] { Guid.Parse("c97d21d3-d79d-4df8-9230-bb33fa805f4e") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        /// <summary>
        /// ToString renders this entry and the Hearing Aid ID entry as ASCII text.
        /// </summary>
        public static readonly Characteristics AppleHiServiceOtherHearingAidId = new Characteristics("Other Hearing Aid ID", new[] { Guid.Parse("497eeb9e-b194-4f35-bc82-36fd300482a6") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceMicVolume = new Characteristics("Mic Volume", new[] { Guid.Parse("f3f594f9-e210-48f3-85e2-4b0cf235a9d3") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceMixedVolume = new Characteristics("Mixed Volume", new[] { Guid.Parse("4603580d-3c15-4fec-93be-b86b243ada64") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        /// <summary>
        /// ToString prints this entry as a number through ToDecimal, as it does for the mic volume,
        /// battery level and step-size entries.
        /// </summary>
        public static readonly Characteristics AppleHiService2NdStreamVolume = new Characteristics("2nd Stream Volume", new[] { Guid.Parse("6ac46200-24ea-46d8-a136-81133c65840a") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceAvailableProgramsBitmask = new Characteristics("Available Programs Bitmask", new[] { Guid.Parse("21ff4275-c41d-4486-a0e3-dc11138bcde6") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceActiveProgramId = new Characteristics("Active program ID", new[] { Guid.Parse("a391c6f1-20bb-495a-abbf-2017098fbc61") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        /// <summary>
        /// ToString reads a 4-byte value of this entry as a little-endian 32-bit integer; other
        /// lengths print as the hex dump.
        /// </summary>
        public static readonly Characteristics AppleHiServiceAvailableProgramsVersion = new Characteristics("Available Programs Version", new[] { Guid.Parse("adc3023d-bfd2-43fd-86f6-7ae05a619092") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceSelectedProgramId = new Characteristics("Selected Program ID", new[] { Guid.Parse("a28b6be1-2fa4-42f8-aeb2-b15a1dbd837a") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceSelectedProgramName = new Characteristics("Selected Program Name", new[] { Guid.Parse("7be94a55-8d91-4592-bc0f-ea3664ccd3a9") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceSelectedProgramCategory = new Characteristics("Selected Program Category", new[] { Guid.Parse("9c12a3db-9ce8-4865-a217-d394b3bc9311") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        /// <summary>
        /// ToString prints 4 bytes of this entry as dotted decimal, for example 1.2.3.4.
        /// </summary>
        public static readonly Characteristics AppleHiServiceVersion = new Characteristics("Version", new[] { Guid.Parse("16438c66-e95a-4c6f-8117-a6b745bd86fc") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceActiveStreamingProgramId = new Characteristics("Active Streaming Program ID", new[] { Guid.Parse("4656d3ac-c2df-4096-96e7-713580b69ccd") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceMicrophoneVolumeStepSize = new Characteristics("Microphone Volume Step Size", new[] { Guid.Parse("76b3db1f-44c4-46cc-a7b5-e9ce7dfbef50") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceStreamVolumeStepSize = new Characteristics("Stream Volume Step Size", new[] { Guid.Parse("98924a39-6559-40a8-b302-3c8e40dbf834") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        public static readonly Characteristics AppleHiServiceAudioMixing = new Characteristics("Audio Mixing", new[] { Guid.Parse("662f29a6-74b5-4312-bd77-45a2de714a5e") }, new[] { Guid.Parse("7d74f4bd-c74a-4431-862c-cce884371592") });

        // -------------------- GATT SERVICE: Apple Authentication  -------------------- 

        public static readonly Characteristics AppleAuthenticationServiceAuthenticationVersion = new Characteristics("Authentication Version", new[] { Guid.Parse("9fbf120d-6301-42d9-8c58-25e699a21dbd") }, new[] { Guid.Parse("8341f2b4-c013-4f04-8197-c4cdb42e26dc") });

        /// <summary>
        /// In this service only the two certificate parts get their own decoding, through
        /// ToHexString. The version and challenge response entries print as the default hex dump.
        /// </summary>
        public static readonly Characteristics AppleAuthenticationServiceCertificatePartA = new Characteristics("Certificate Part A", new[] { Guid.Parse("2bdcaebe-8746-45df-a841-96b840980fb7") }, new[] { Guid.Parse("8341f2b4-c013-4f04-8197-c4cdb42e26dc") });

        public static readonly Characteristics AppleAuthenticationServiceCertificatePartB = new Characteristics("Certificate Part B", new[] { Guid.Parse("2bdcaebe-8746-45df-a841-96b840980fb8") }, new[] { Guid.Parse("8341f2b4-c013-4f04-8197-c4cdb42e26dc") });

        public static readonly Characteristics AppleAuthenticationServiceChallengeResponse = new Characteristics("Challenge Response", new[] { Guid.Parse("30e69638-3752-4feb-a3aa-3226bcd05ace") }, new[] { Guid.Parse("8341f2b4-c013-4f04-8197-c4cdb42e26dc") });

        // -------------------- GATT SERVICE: Apple WBD -------------------- 

        public static readonly Characteristics GalmeriaHiServiceCompatibilityVersion = new Characteristics("Compatibility Version", new[] { Guid.Parse("e24fac83-b5a8-4b9b-8fda-803fffb0c21c") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceBasicControlCommand = new Characteristics("Basic Control Command", new[] { Guid.Parse("6d5758a1-d4af-4b32-b95e-1e6992454f4f") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceAvailablePrograms = new Characteristics("Available Programs", new[] { Guid.Parse("dcbe7a3e-a742-4527-aeb5-cd8dee63167f") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceSelectedProgramI = new Characteristics("Selected Program ID", new[] { Guid.Parse("68bfa64e-3209-4172-b117-f7eafce17414") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceProgramInfo = new Characteristics("Program Info", new[] { Guid.Parse("bba1c7f1-b445-4657-90c3-8dbd97361a0c") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceProgramInfoVersion = new Characteristics("Program Info Version", new[] { Guid.Parse("42e940ef-98c8-4ccd-a557-30425295af89") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceActiveProgramId = new Characteristics("Active Program ID", new[] { Guid.Parse("535442f7-0ff7-4fec-9780-742f3eb00eda") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceNoneFunctionality1 = new Characteristics("NONE FUNCTIONALITY 1", new[] { Guid.Parse("e5892ebe-97d0-4f97-8f8e-cb85d16a4cc1") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceNoneFunctionality2 = new Characteristics("NONE FUNCTIONALITY 2", new[] { Guid.Parse("60415e72-c345-417a-bb2b-bbba95b2c9a3") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceMainVolume = new Characteristics("Main Volume", new[] { Guid.Parse("1454e9d6-f658-4190-8589-22aa9e3021eb") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceMakeAudible = new Characteristics("Make Audible", new[] { Guid.Parse("9215a295-b813-483f-9f85-b700d0b7bc75") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceVolumeRanges = new Characteristics("Volume Ranges", new[] { Guid.Parse("58bbccc5-5a57-4e00-98d5-18c6a0408dfd") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        /// <summary>
        /// ToString expects exactly 3 bytes for this entry: a state code, a source type and one
        /// further byte.
        /// </summary>
        public static readonly Characteristics GalmeriaHiServiceStreamingState = new Characteristics("Streaming State", new[] { Guid.Parse("d01ab591-d282-4ef5-b83b-538e0bf32d85") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceTimeSinceBoot = new Characteristics("Time Since Boot", new[] { Guid.Parse("bc6829c4-b750-48e6-b6f4-48ec866a1efb") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        public static readonly Characteristics GalmeriaHiServiceAudibleAlert = new Characteristics("Audible Alert", new[] { Guid.Parse("51939bb6-a635-4b1e-903b-76cd9dff3fac") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        /// <summary>
        /// ToString expects exactly 8 bytes here: a source type, six address bytes and an LL type.
        /// </summary>
        public static readonly Characteristics GalmeriaHiServiceStreamInfoInput = new Characteristics("Stream Info Input", new[] { Guid.Parse("786ff607-774d-49d6-80a5-a17e08823d91") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        /// <summary>
        /// Carries the same display name and the same characteristic and service GUIDs as
        /// GalmeriaHiServiceNoneFunctionality2. GetCharacteristic can therefore return either
        /// object for that GUID, and GetICharacteristic finds the same device characteristic for
        /// both.
        /// </summary>
        public static readonly Characteristics GalmeriaHiServiceNoneFunctionality3 = new Characteristics("NONE FUNCTIONALITY 2", new[] { Guid.Parse("60415e72-c345-417a-bb2b-bbba95b2c9a3") }, new[] { Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        // -------------------- GATT SERVICE: Apple Bonding   -------------------- 

        public static readonly Characteristics BondingServiceBondedDeviceInfoAccess = new Characteristics("Bonded Device Info Access", new[] { Guid.Parse("6efab52e-3002-4764-9430-016cef4dfc87") }, new[] { BondingServiceGuid });

        /// <summary>
        /// Like the entry above, this reads BondingServiceGuid during static initialization. Static
        /// field initializers run in textual order, so that Guid must stay declared above these
        /// entries or they would capture Guid.Empty.
        /// </summary>
        public static readonly Characteristics BondingServiceBondedDeviceInfo = new Characteristics("Bonded Device Info", new[] { Guid.Parse("34dfc7cb-5252-430b-ba6d-df2fe87914e7") }, new[] { BondingServiceGuid });

        public static readonly Characteristics BondingServicePairingState = new Characteristics("Pairing State", new[] { Guid.Parse("ebee6f69-70b6-4bb9-b13b-9ba84953c233") }, new[] { BondingServiceGuid });

        public static readonly Characteristics BondingServiceDeviceTypeInput = new Characteristics("Device Type Input", new[] { Guid.Parse("62dcc92f-59c2-4228-9a11-c85f18773530") }, new[] { BondingServiceGuid });

        /// <summary>
        /// Lists two characteristic GUIDs and three service GUIDs; any pairing of them is accepted.
        /// GetICharacteristic tries the service GUIDs in this order, so an earlier one wins when
        /// several exist on the device.
        /// </summary>
        public static readonly Characteristics Ear = new Characteristics("Ear", new[] { Guid.Parse("8b8246c8-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("D28617FE-0AD5-40C5-A04A-BC89051FF755") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49"), Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99FBF5A") });


        /// <summary>
        /// ToString decodes this entry and PartnerId as ASCII text.
        /// </summary>
        public static readonly Characteristics HiId = new Characteristics("HI ID", new[] { Guid.Parse("8b82f55d-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("5F35C43D-E0F4-4DA9-87E6-9719982CD25E") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49"), Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99fbF5A") });

        public static readonly Characteristics PartnerId = new Characteristics("Partner HI ID", new[] { Guid.Parse("8b820369-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("353ECC73-4D2C-421B-AC1C-8DCB35CD4477") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49"), Guid.Parse("56772EAF-2153-4F74-ACF3-4368D99fbF5A") });

        /// <summary>
        /// ToString reads four bytes here, the first two as the volume and the last two as the mute
        /// state.
        /// </summary>
        public static readonly Characteristics ObleVolume = new Characteristics("OBLE Volume", new[] { Guid.Parse("8b820c6d-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("50632720-4c0f-4bc4-960a-2404bdfdfbca") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("62f7e35b-7763-4200-8688-f50ec96816ef"), Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49 "), Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a") });

        /// <summary>
        /// ToString prints this entry's bytes in reverse order as a hex dump.
        /// </summary>
        public static readonly Characteristics HiServiceConfigurationCheck = new Characteristics("Configuration Check", new[] { Guid.Parse("8b823656-0f0c-40bb-b422-3770fa72a864") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49") });

        /// <summary>
        /// Shares its display name with GalmeriaHiServiceBasicControlCommand but has different
        /// GUIDs. Lookups go by GUID, so the two never match each other.
        /// </summary>
        public static readonly Characteristics HiServiceBasicControlCommand = new Characteristics("Basic Control Command", new[] { Guid.Parse("8b8276e8-0f0c-40bb-b422-3770fa72a864") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("62f7e35b-7763-4200-8688-f50ec96816ef") });

        /// <summary>
        /// Two alternative characteristic GUIDs across four candidate services. Resolution follows
        /// the same priority order as for the other multi-GUID entries.
        /// </summary>
        public static readonly Characteristics HiServiceActiveProgramInfoGatt = new Characteristics("Active program info", new[] { Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("8b8225e0-0f0c-40bb-b422-3770fa72a864") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("62f7e35b-7763-4200-8688-f50ec96816ef"), Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49") });

        public static readonly Characteristics HiServiceAdvancedControlCommandGatt = new Characteristics("Advanced Control Command", new[] { Guid.Parse("c8f74ffb-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("c8f76c2c-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("62f7e35b-7763-4200-8688-f50ec96816ef") });

        public static readonly Characteristics HiServiceConfigurationFile = new Characteristics("Configuration File", new[] { Guid.Parse("c8f76c20-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49") });

        /// <summary>
        /// No decoder exists for this entry in ToString, so values show as the hex dump.
        /// </summary>
        public static readonly Characteristics HiServiceFb4HData = new Characteristics("FB4H Data", new[] { Guid.Parse("c8f73c59-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49") });

        // ------------------------------  NOT IN SPEC   -------------------------------- 
        public static readonly Characteristics HiServiceAppData = new Characteristics("App Data", new[] { Guid.Parse("c8f714d6-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("62f7e35b-7763-4200-8688-f50ec96816ef"), Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49") });

        /// <summary>
        /// Each programming-service entry lists two alternative characteristic GUIDs under a single
        /// service GUID.
        /// </summary>
        public static readonly Characteristics ProgrammingServiceControlReq = new Characteristics("Control REQ", new[] { Guid.Parse("c8f79c9a-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("c8f75466-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49") });

        public static readonly Characteristics ProgrammingServiceControlRsp = new Characteristics("Control RSP", new[] { Guid.Parse("c8f73dc3-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("c8f70447-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49") });

        public static readonly Characteristics ProgrammingServiceDataReq = new Characteristics("Data REQ", new[] { Guid.Parse("c8f7a8e4-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("c8f72804-21b2-45b8-87f8-bd49a13eff49") }, new[]{Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49")});

        public static readonly Characteristics ProgrammingServiceDataRsp = new Characteristics("Data RSP", new[] { Guid.Parse("c8f7a68a-21b2-45b8-87f8-bd49a13eff49"), Guid.Parse("c8f72fef-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49") });

        /// <summary>
        /// The Terminal IO entries share one service GUID and have no branch in ToString, so their
        /// values print as hyphenated hex.
        /// </summary>
        public static readonly Characteristics TerminalIoServiceProtocolChoice = new Characteristics("Protocol Choice", new[] { Guid.Parse("8b82cd2d-0f0c-40bb-b422-3770fa72a864") }, new[] { Guid.Parse("8b82105d-0f0c-40bb-b422-3770fa72a864") });

        public static readonly Characteristics TerminalIoServiceReadyForRx = new Characteristics("Ready for RX", new[] { Guid.Parse("8b82a76f-0f0c-40bb-b422-3770fa72a864") }, new[] { Guid.Parse("8b82105d-0f0c-40bb-b422-3770fa72a864") });

        public static readonly Characteristics TerminalIoServiceReadyForTx = new Characteristics("Ready for TX", new[] { Guid.Parse("8b82f3b9-0f0c-40bb-b422-3770fa72a864") }, new[] { Guid.Parse("8b82105d-0f0c-40bb-b422-3770fa72a864") });

        public static readonly Characteristics TerminalIoServiceDataTx = new Characteristics("Data TX", new[] { Guid.Parse("8b82b999-0f0c-40bb-b422-3770fa72a864") }, new[] { Guid.Parse("8b82105d-0f0c-40bb-b422-3770fa72a864") });

        public static readonly Characteristics TerminalIoServiceDataRx = new Characteristics("Data RX", new[] { Guid.Parse("8b822409-0f0c-40bb-b422-3770fa72a864") }, new[] { Guid.Parse("8b82105d-0f0c-40bb-b422-3770fa72a864") });

        /// <summary>
        /// The FAPI request and response entries get no special decoding in ToString.
        /// </summary>
        public static readonly Characteristics FapiServiceRequest = new Characteristics("FAPI Request", new[] { Guid.Parse("c8f723da-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2") });

        public static readonly Characteristics FapiServiceResponse = new Characteristics("FAPI Response", new[] { Guid.Parse("c8f7690c-21b2-45b8-87f8-bd49a13eff49") }, new[] { Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2") });

        /// <summary>
        /// Holds the alternative GUIDs for this characteristic; any one of them identifies it in
        /// GetCharacteristic and GetICharacteristic. The constructor stores the caller's array
        /// itself, and the field is neither readonly nor private, so changing that array changes
        /// what the lookups match.
        /// </summary>
        protected internal Guid[] CharacteristicGuids;
        /// <summary>
        /// Lists the services GetICharacteristic searches, in priority order. The first listed
        /// service that exists on the device and holds a matching characteristic supplies the
        /// result.
        /// </summary>
        protected internal Guid[] ServiceGuids;

        /// <summary>
        /// None of the arguments is checked. A null array is accepted here, but the lookups throw
        /// when they later enumerate it.
        /// </summary>
        public Characteristics(string description, Guid[] characteristicGuids, Guid[] serviceGuids)
        {
            this.Description = description;
            this.CharacteristicGuids = characteristicGuids;
            this.ServiceGuids = serviceGuids;
        }

        /// <summary>
        /// Serves only as a display name; it plays no part in any lookup, and several entries share
        /// the same text.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Resolves a catalog entry against services already discovered on a connected device. The
        /// loops nest service GUID, then device service, then characteristic GUID. So ServiceGuids
        /// order sets priority first, and CharacteristicGuids order decides within one service.
        /// Example: for Ear, if the device has services for both the first and the third listed
        /// service GUID, a characteristic under the first is returned even when the third also
        /// holds one.
        /// </summary>
        protected internal static async Task<ICharacteristic> GetICharacteristic(Characteristics characteristic, IList<IService> services)
        {
            foreach (var serviceGuid in characteristic.ServiceGuids)
            {
                foreach (var service in services)
                {
                    if (service.Id.Equals(serviceGuid))
                    {
                        foreach (var characteristicGuid in characteristic.CharacteristicGuids)
                        {
                            // Fetches the service's characteristics again for each candidate
                            // characteristic GUID, and every fetch is an awaited call into the BLE
                            // layer.
                            var iCharacteristics = await service.GetCharacteristicsAsync();
                            foreach (var iCharacteristic in iCharacteristics)
                            {
                                if (iCharacteristic.Id.Equals(characteristicGuid))
                                {
                                    // Stops at the first GUID match; any remaining GUIDs and
                                    // services are not tried.
                                    return iCharacteristic;
                                }
                            }
                        }
                    }
                }
            }

            // Reached when services is empty, when no service GUID matches, or when no matching
            // service holds a listed characteristic. Unlike GetCharacteristic, this path throws
            // rather than returning null.
            throw new CharacteristicNotFoundException();
        }

        protected internal bool ContainsCharacteristicUuid(Guid uuid)
        {
            // Compares characteristic GUIDs only. A service GUID passed here never matches unless
            // it also appears as a characteristic GUID.
            return this.CharacteristicGuids.Any(characteristicGuid => characteristicGuid.Equals(uuid));
        }

        /// <summary>
        /// Maps a characteristic GUID back to its catalog entry, or returns null when no static
        /// entry lists it. Each call reflects over every field again, so its cost grows with the
        /// size of the catalog.
        /// </summary>
        public static Characteristics GetCharacteristic(Guid guid)
        {
            // GetRuntimeFields returns static as well as instance fields and public as well as
            // non-public ones. The catalog entries are the static fields typed Characteristics.
            foreach (var info in typeof(Characteristics).GetRuntimeFields())
            {
                // The exact type test skips BondingServiceGuid and the two Guid[] fields.
                if (info.FieldType == typeof(Characteristics))
                {
                    // GetValue(null) reads a static field without an instance. Every field of this
                    // type in the class is static.
                    var characteristics = info.GetValue(null) as Characteristics;
                    if ((characteristics != null) && characteristics.ContainsCharacteristicUuid(guid))
                    {
                        // Returns the first matching entry that reflection yields. For a GUID
                        // listed in more than one entry, the result therefore depends on field
                        // enumeration order, which reflection does not guarantee.
                        return characteristics;
                    }
                }
            }
            // An unknown GUID yields null, not an exception, so callers must check the result.
            return null;
        }

        /// <summary>
        /// Formats a raw characteristic value for display. Each branch compares this by reference
        /// against a static entry, so only the catalog objects get special decoding. A new
        /// Characteristics built with the same GUIDs falls through to the default hex dump.
        /// </summary>
        public string ToString(byte[] data)
        {
            // Null and empty input return an empty string before any decoder runs, so every branch
            // below can assume at least one byte.
            if ((data == null) || (data.Length == 0))
            {
                return string.Empty;
            }

            // Computed up front as the default result and as the fallback for branches whose
            // length check fails. BitConverter.ToString gives uppercase hex pairs joined by
            // hyphens; for example, bytes 0x0A and 0xFF give 0A-FF.
            var value = BitConverter.ToString(data);
            // Standard string characteristics are decoded as ASCII through ToAsciiString.
            if (this == GenericAccessServiceDeviceName)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == DeviceInformationManufacturerNameString)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == DeviceInformationModelNumberString)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == DeviceInformationSerialNumberString)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == DeviceInformationHardwareRevisionString)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == DeviceInformationFirmwareRevisionString)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == DeviceInformationSoftwareRevisionString)
            {
                return Utilities.ToAsciiString(data);
            }

            // Level, volume and step-size entries are printed as the ToString of the ToDecimal
            // result.
            if (this == BatteryServiceBatteryLevel)
            {
                return Utilities.ToDecimal(data).ToString();
            }

            if (this == AppleHiServiceBatteryLevel)
            {
                return Utilities.ToDecimal(data).ToString();
            }

            if (this == AppleHiServiceHearingAidId)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == AppleHiServiceOtherHearingAidId)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == AppleHiServiceMicVolume)
            {
                return Utilities.ToDecimal(data).ToString();
            }

            if (this == AppleHiService2NdStreamVolume)
            {
                return Utilities.ToDecimal(data).ToString();
            }

            if (this == AppleHiServiceAvailableProgramsVersion)
            {
                // Decoded only from exactly 4 bytes, read little-endian. Example: 10 00 00 00
                // gives 16, and 01 02 00 00 gives 513.
                if (data.Length == 4)
                {
                    // The shifts run in int, so a top byte of 0x80 or more yields a negative
                    // number; FF FF FF FF prints -1.
                    var version = (data[3] & 0xff) << 24
                                        | (data[2] & 0xff) << 16
                                        | (data[1] & 0xff) << 8
                                        | (data[0] & 0xff);
                    return $"{version}";
                }

                return value;
            }

            if (this == AppleHiServiceSelectedProgramName)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == AppleHiServiceVersion)
            {
                // Prints byte 0 first, each byte in decimal: 01 02 0A 00 gives 1.2.10.0. Any other
                // length returns the hex dump.
                if (data.Length == 4)
                {
                    return $"{data[0]}.{data[1]}.{data[2]}.{data[3]}";
                }

                return value;
            }

            if (this == AppleHiServiceMicrophoneVolumeStepSize)
            {
                return Utilities.ToDecimal(data).ToString();
            }

            if (this == AppleHiServiceStreamVolumeStepSize)
            {
                return Utilities.ToDecimal(data).ToString();
            }

            // Both certificate parts go through ToHexString instead of the hyphenated default.
            if (this == AppleAuthenticationServiceCertificatePartA)
            {
                return Utilities.ToHexString(data);
            }

            if (this == AppleAuthenticationServiceCertificatePartB)
            {
                return Utilities.ToHexString(data);
            }

            if (this == ObleVolume)
            {
                // Only a 4-byte value is decoded. Bytes 0 and 1 carry the volume and bytes 2 and 3
                // the mute state.
                if (data.Length != 4)
                {
                    return value;
                }

                // The hex text of bytes 2 and 3 is parsed as a decimal int. If that text is not a
                // plain decimal number, int.Parse throws a FormatException.
                var muteState = int.Parse(Utilities.ToHexString(new[] { data[2], data[3] }));
                // A mute value other than 0 or 1 leaves value as the hex dump of the whole array,
                // and the volume text below is appended directly after it.
                switch (muteState)
                {
                    case 0:
                        value = "Mute Status: Muted;";
                        break;
                    case 1:
                        value = "Mute Status: Un-muted;";
                        break;
                }

                // The volume is shown as the hex text of bytes 0 and 1; it is not converted to a
                // number.
                value = value + "Volume Level: " + Utilities.ToHexString(new[] { data[0], data[1] });
                return value;
            }

            if (this == GalmeriaHiServiceStreamingState)
            {
                // Only 3-byte values are decoded; any other length returns the hex dump.
                if (data.Length != 3)
                {
                    return value;
                }

                // A state byte above 3 leaves the hex dump in value, and the source text is then
                // appended to it.
                switch (data[0])
                {
                    case 0:
                        value = "State: idle;";
                        break;
                    case 1:
                        value = "State: OBLE searching;";
                        break;
                    case 2:
                        value = "State: OBLE streaming;";
                        break;
                    case 3:
                        value = "State: streaming;";
                        break;
                }

                // No return follows, so the string passes the remaining checks and leaves through
                // the final return; none of those checks can match this entry. Example: 02 05 00
                // gives State: OBLE streaming;Source Type: 5; Other 0.
                value = value + $"Source Type: {data[1]}; Other {data[2]}";
            }

            if (this == GalmeriaHiServiceStreamInfoInput)
            {
                // The six address bytes, data[1] through data[6], print as decimal numbers joined
                // by dots, not as hex. Any length other than 8 returns the hex dump.
                if (data.Length == 8)
                {
                    return
                        $"Source Type: {data[0]}; Address {data[1]}.{data[2]}.{data[3]}.{data[4]}.{data[5]}.{data[6]}; LL Type {data[7]}";
                }

                return value;
            }

            if (this == BondingServicePairingState)
            {
                if (data.Length == 1)
                {
                    // Any nonzero byte counts as enabled, not only 1.
                    return data[0] != 0 ? "Pairing Enabled" : "Pairing Disabled";
                }

                return value;
            }

            if (this == Ear)
            {
                if (data.Length == 1)
                {
                    // Zero means Left and any nonzero byte means Right. Values that are not
                    // exactly one byte long print as the hex dump.
                    return data[0] != 0 ? "Right" : "Left";
                }

                return value;
            }

            if (this == HiId)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == PartnerId)
            {
                return Utilities.ToAsciiString(data);
            }

            if (this == HiServiceConfigurationCheck)
            {
                // The bytes are reversed before the hex dump, so 01 02 03 prints as 03-02-01.
                // Enumerable.Reverse yields a new sequence, so data itself stays in its original
                // order.
                return BitConverter.ToString(data.Reverse().ToArray());
            }

            // Every entry without a branch above leaves here with the hyphenated hex dump, and so
            // does the decoded streaming-state text.
            return value;
        }
    }
}
