/*
 * Builds a read-only request for twelve snapshot items of the device and turns the values read
 * back into one SnapshotDto. The contract version is looked up once in the constructor and picks
 * which versioned Communication and SettingViewer types both methods use, so the request and the
 * read go through the same version. Deserialize copies eight items straight into the DTO and hands
 * four packed words to the Resolve helpers, which keep the whole word and also split it into mean,
 * max or class fields with masks and shifts. Versions 2.1, 5.0, 5.2 and 9.0 are matched exactly,
 * and every other version is served by the 9.2 types.
 */
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetSnapshotFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Fixed for the lifetime of the command, and both InitFapiRequest and Deserialize branch
        /// on it, so they cannot disagree on which contract types to use.
        /// </summary>
        private readonly Version _contractVersion;


        public GetSnapshotFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            // The version is resolved from the repository by the service id once, at construction,
            // not on each request or read.
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }


        /// <summary>
        /// Each branch chains the same twelve Get calls onto a different versioned Communication
        /// type, so adding an item means adding it to all five chains and to the matching
        /// Deserialize branch.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            // Version.Equals compares major, minor, build and revision, and new Version(2, 1)
            // leaves build and revision unset, so a contract reported as 2.1.0 would not match
            // here and would fall through to the 9.2 chain.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_1>()
                    .GetSnapshotBinauralAdaption()
                    .GetSnapshotClasses()
                    .GetSnapshotClassifierNoiseLevel()
                    .GetSnapshotEstimatedSnr()
                    .GetSnapshotHp()
                    .GetSnapshotLevel()
                    .GetSnapshotMiLinkStatus()
                    .GetSnapshotMobilityClass()
                    .GetSnapshotNarrowFocusEffect()
                    .GetSnapshotOwnVoice()
                    .GetSnapshotWalkingDecision()
                    .GetSnapshotWindActivity()
                    .SerializeFapiCommunicationRequest();
            }
            // Same twelve items as the 2.1 chain, built on the 5.0 contract types, and taken only
            // on an exact 5.0 match.
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_0>()
                   .GetSnapshotBinauralAdaption()
                   .GetSnapshotClasses()
                   .GetSnapshotClassifierNoiseLevel()
                   .GetSnapshotEstimatedSnr()
                   .GetSnapshotHp()
                   .GetSnapshotLevel()
                   .GetSnapshotMiLinkStatus()
                   .GetSnapshotMobilityClass()
                   .GetSnapshotNarrowFocusEffect()
                   .GetSnapshotOwnVoice()
                   .GetSnapshotWalkingDecision()
                   .GetSnapshotWindActivity()
                   .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_2>()
                   .GetSnapshotBinauralAdaption()
                   .GetSnapshotClasses()
                   .GetSnapshotClassifierNoiseLevel()
                   .GetSnapshotEstimatedSnr()
                   .GetSnapshotHp()
                   .GetSnapshotLevel()
                   .GetSnapshotMiLinkStatus()
                   .GetSnapshotMobilityClass()
                   .GetSnapshotNarrowFocusEffect()
                   .GetSnapshotOwnVoice()
                   .GetSnapshotWalkingDecision()
                   .GetSnapshotWindActivity()
                   .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_9_0>()
                    .GetSnapshotBinauralAdaption()
                    .GetSnapshotClasses()
                    .GetSnapshotClassifierNoiseLevel()
                    .GetSnapshotEstimatedSnr()
                    .GetSnapshotHp()
                    .GetSnapshotLevel()
                    .GetSnapshotMiLinkStatus()
                    .GetSnapshotMobilityClass()
                    .GetSnapshotNarrowFocusEffect()
                    .GetSnapshotOwnVoice()
                    .GetSnapshotWalkingDecision()
                    .GetSnapshotWindActivity()
                    .SerializeFapiCommunicationRequest();
            }
            // Fallback for any version not matched above, such as 9.1 or 10.0, which are requested
            // with the 9.2 contract types.
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_9_2>()
                .GetSnapshotBinauralAdaption()
                .GetSnapshotClasses()
                .GetSnapshotClassifierNoiseLevel()
                .GetSnapshotEstimatedSnr()
                .GetSnapshotHp()
                .GetSnapshotLevel()
                .GetSnapshotMiLinkStatus()
                .GetSnapshotMobilityClass()
                .GetSnapshotNarrowFocusEffect()
                .GetSnapshotOwnVoice()
                .GetSnapshotWalkingDecision()
                .GetSnapshotWindActivity()
                .SerializeFapiCommunicationRequest();
        }


        /// <summary>
        /// Mirrors InitFapiRequest branch for branch, because the viewer type must belong to the
        /// same contract version as the communication type used to request the items.
        /// </summary>
        public override object Deserialize()
        {
            // Created once before the version checks, so every branch fills and returns the same
            // kind of object with the same set of fields.
            var snapShotDto = new SnapshotDto();
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>();
                // Hp is filled from the snapshot HP value.
                snapShotDto.Hp = (uint) settingViewer.SnapshotHp.Value;
                snapShotDto.MiLinkStatus = (uint) settingViewer.SnapshotMiLinkStatus.Value;
                snapShotDto.NarrowFocusEffect = (uint) settingViewer.SnapshotNarrowFocusEffect.Value;
                snapShotDto.MobilityClass = (uint) settingViewer.SnapshotMobilityClass.Value;
                snapShotDto.WindActivity = (uint) settingViewer.SnapshotWindActivity.Value;
                // OwnVoice is taken from RawValue without a cast, while the other directly copied
                // fields cast Value to uint.
                snapShotDto.OwnVoice = settingViewer.SnapshotOwnVoice.RawValue;
                snapShotDto.WalkingDecision = (uint) settingViewer.SnapshotWalkingDecision.Value;
                snapShotDto.EstimatedSnr = (uint) settingViewer.SnapshotEstimatedSnr.Value;
                // The four packed items go through the Resolve helpers, which write disjoint DTO
                // fields, so the order of these four calls does not change the result.
                ResolveClasses(snapShotDto, (uint) settingViewer.SnapshotClasses.Value);
                ResolveBinauralAdaption(snapShotDto, (uint) settingViewer.SnapshotBinauralAdaption.Value);
                ResolveClassifierNoiseLevel(snapShotDto, (uint) settingViewer.SnapshotClassifierNoiseLevel.Value);
                ResolveLevels(snapShotDto, (uint) settingViewer.SnapshotLevel.Value);
                return snapShotDto;
            }

            // Differs from the 2.1 branch only in the viewer type; a 5.0 device is read with
            // SettingViewer_5_0 to match the Communication_5_0 request.
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>();
                snapShotDto.Hp = (uint) settingViewer.SnapshotHp.Value;
                snapShotDto.MiLinkStatus = (uint) settingViewer.SnapshotMiLinkStatus.Value;
                snapShotDto.NarrowFocusEffect = (uint) settingViewer.SnapshotNarrowFocusEffect.Value;
                snapShotDto.MobilityClass = (uint) settingViewer.SnapshotMobilityClass.Value;
                snapShotDto.WindActivity = (uint) settingViewer.SnapshotWindActivity.Value;
                snapShotDto.OwnVoice = settingViewer.SnapshotOwnVoice.RawValue;
                snapShotDto.WalkingDecision = (uint) settingViewer.SnapshotWalkingDecision.Value;
                snapShotDto.EstimatedSnr = (uint) settingViewer.SnapshotEstimatedSnr.Value;
                ResolveClasses(snapShotDto, (uint) settingViewer.SnapshotClasses.Value);
                ResolveBinauralAdaption(snapShotDto, (uint) settingViewer.SnapshotBinauralAdaption.Value);
                ResolveClassifierNoiseLevel(snapShotDto, (uint) settingViewer.SnapshotClassifierNoiseLevel.Value);
                ResolveLevels(snapShotDto, (uint) settingViewer.SnapshotLevel.Value);
                return snapShotDto;
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>();
                snapShotDto.Hp = (uint) settingViewer.SnapshotHp.Value;
                snapShotDto.MiLinkStatus = (uint) settingViewer.SnapshotMiLinkStatus.Value;
                snapShotDto.NarrowFocusEffect = (uint) settingViewer.SnapshotNarrowFocusEffect.Value;
                snapShotDto.MobilityClass = (uint) settingViewer.SnapshotMobilityClass.Value;
                snapShotDto.WindActivity = (uint) settingViewer.SnapshotWindActivity.Value;
                snapShotDto.OwnVoice = settingViewer.SnapshotOwnVoice.RawValue;
                snapShotDto.WalkingDecision = (uint) settingViewer.SnapshotWalkingDecision.Value;
                snapShotDto.EstimatedSnr = (uint) settingViewer.SnapshotEstimatedSnr.Value;
                ResolveClasses(snapShotDto, (uint) settingViewer.SnapshotClasses.Value);
                ResolveBinauralAdaption(snapShotDto, (uint) settingViewer.SnapshotBinauralAdaption.Value);
                ResolveClassifierNoiseLevel(snapShotDto, (uint) settingViewer.SnapshotClassifierNoiseLevel.Value);
                ResolveLevels(snapShotDto, (uint) settingViewer.SnapshotLevel.Value);
                return snapShotDto;
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>();
                snapShotDto.Hp = (uint) settingViewer.SnapshotHp.Value;
                snapShotDto.MiLinkStatus = (uint) settingViewer.SnapshotMiLinkStatus.Value;
                snapShotDto.NarrowFocusEffect = (uint) settingViewer.SnapshotNarrowFocusEffect.Value;
                snapShotDto.MobilityClass = (uint) settingViewer.SnapshotMobilityClass.Value;
                snapShotDto.WindActivity = (uint) settingViewer.SnapshotWindActivity.Value;
                snapShotDto.OwnVoice = settingViewer.SnapshotOwnVoice.RawValue;
                snapShotDto.WalkingDecision = (uint) settingViewer.SnapshotWalkingDecision.Value;
                snapShotDto.EstimatedSnr = (uint) settingViewer.SnapshotEstimatedSnr.Value;
                ResolveClasses(snapShotDto, (uint) settingViewer.SnapshotClasses.Value);
                ResolveBinauralAdaption(snapShotDto, (uint) settingViewer.SnapshotBinauralAdaption.Value);
                ResolveClassifierNoiseLevel(snapShotDto, (uint) settingViewer.SnapshotClassifierNoiseLevel.Value);
                ResolveLevels(snapShotDto, (uint) settingViewer.SnapshotLevel.Value);
                return snapShotDto;
            }
            // Reached for every version other than the four matched above, with the same fill
            // steps as those branches.
            var settingViewer_9_2 = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>();
            snapShotDto.Hp = (uint) settingViewer_9_2.SnapshotHp.Value;
            snapShotDto.MiLinkStatus = (uint) settingViewer_9_2.SnapshotMiLinkStatus.Value;
            snapShotDto.NarrowFocusEffect = (uint) settingViewer_9_2.SnapshotNarrowFocusEffect.Value;
            snapShotDto.MobilityClass = (uint) settingViewer_9_2.SnapshotMobilityClass.Value;
            snapShotDto.WindActivity = (uint) settingViewer_9_2.SnapshotWindActivity.Value;
            snapShotDto.OwnVoice = settingViewer_9_2.SnapshotOwnVoice.RawValue;
            snapShotDto.WalkingDecision = (uint) settingViewer_9_2.SnapshotWalkingDecision.Value;
            snapShotDto.EstimatedSnr = (uint) settingViewer_9_2.SnapshotEstimatedSnr.Value;
            ResolveClasses(snapShotDto, (uint) settingViewer_9_2.SnapshotClasses.Value);
            ResolveBinauralAdaption(snapShotDto, (uint) settingViewer_9_2.SnapshotBinauralAdaption.Value);
            ResolveClassifierNoiseLevel(snapShotDto, (uint) settingViewer_9_2.SnapshotClassifierNoiseLevel.Value);
            ResolveLevels(snapShotDto, (uint) settingViewer_9_2.SnapshotLevel.Value);
            return snapShotDto;
        }


        /// <summary>
        /// Keeps the whole word in Levels and splits its two low bytes. For levels 0x0000A53C,
        /// LevelMean is 0x3C (60) and LevelMax is 0xA5 (165), and bits 16 to 31 remain only in
        /// Levels.
        /// </summary>
        private void ResolveLevels(SnapshotDto snapShotDto, uint levels)
        {
            snapShotDto.Levels = levels;
            snapShotDto.LevelMean = (levels & 0x000000FF) >> 0;
            snapShotDto.LevelMax = (levels & 0x0000FF00) >> 8;
        }


        /// <summary>
        /// Splits two 5-bit fields, each 0 to 31. For 0x000001A7, NoiseLevelMean is 0x07 (7) and
        /// NoiseLevelMax is 0x1A0 shifted right by 5, which is 13. Bits above bit 9 are kept only
        /// in NoiseLevels.
        /// </summary>
        private void ResolveClassifierNoiseLevel(SnapshotDto snapShotDto, uint classifierNoiseLevel)
        {
            snapShotDto.NoiseLevels = classifierNoiseLevel;
            snapShotDto.NoiseLevelMean = (classifierNoiseLevel & 0x0000001F) >> 0;
            snapShotDto.NoiseLevelMax = (classifierNoiseLevel & 0x000003E0) >> 5;
        }


        /// <summary>
        /// Splits two 12-bit fields, each 0 to 4095. For 0x00123456, BinauralAdaptionMean is 0x456
        /// (1110) and BinauralAdaptionMax is 0x123 (291). The top byte is kept only in
        /// BinauralAdaption.
        /// </summary>
        private void ResolveBinauralAdaption(SnapshotDto snapShotDto, uint binauralAdaption)
        {
            snapShotDto.BinauralAdaption = binauralAdaption;
            snapShotDto.BinauralAdaptionMean = (binauralAdaption & 0x00000FFF) >> 0;
            snapShotDto.BinauralAdaptionMax = (binauralAdaption & 0x00FFF000) >> 12;
        }


        /// <summary>
        /// Reads six 4-bit class values from the low 24 bits, lowest nibble first, each 0 to 15.
        /// For 0x00654321, Class1 is 1, Class2 is 2, and so on up to Class6 at 6. The top byte
        /// appears only in Classes.
        /// </summary>
        private void ResolveClasses(SnapshotDto snapshotDto, uint classes)
        {
            snapshotDto.Classes = classes;
            snapshotDto.Class1 = (classes & 0x0000000F) >> 0;
            snapshotDto.Class2 = (classes & 0x000000F0) >> 4;
            snapshotDto.Class3 = (classes & 0x00000F00) >> 8;
            snapshotDto.Class4 = (classes & 0x0000F000) >> 12;
            snapshotDto.Class5 = (classes & 0x000F0000) >> 16;
            snapshotDto.Class6 = (classes & 0x00F00000) >> 20;
        }
    }
}
