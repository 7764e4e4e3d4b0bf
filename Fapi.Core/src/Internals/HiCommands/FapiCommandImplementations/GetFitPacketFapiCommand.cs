/*
 * Builds a read-only data-logging request for fit packets, then copies the values read back into a
 * caller-supplied FitPacketDto. InitFapiRequest and Deserialize each ask FapiRepository for the
 * contract version of Service.Id and pick one of five matching branches: 2.1, 5.0, 5.2, 9.0, or
 * the 9.2 branch for anything else. Each Deserialize branch reads the fields through a settings
 * viewer of the same version and hands the per-package arrays to small Assign helpers, which write
 * element i into FitPackages entry i. Package number and latest fit minute go straight onto the
 * DTO, while classes and levels are unpacked from bit fields. The DTO given to the constructor is
 * the shared state: it is changed in place and returned.
 */
using System;
using System.Linq;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using Communication_9_0 = FapiAccessLayer.ProductFapiService.Datalogging.Communication_9_0;
using SettingViewer_9_0 = FapiAccessLayer.ProductFapiService.Datalogging.SettingViewer_9_0;
using Service = FapiAccessLayer.ProductFapiService.Datalogging.Service;
using Communication_9_2 = FapiAccessLayer.ProductFapiService.Datalogging.Communication_9_2;
using SettingViewer_9_2 = FapiAccessLayer.ProductFapiService.Datalogging.SettingViewer_9_2;
using Communication_5_2 = FapiAccessLayer.ProductFapiService.Datalogging.Communication_5_2;
using SettingViewer_5_2 = FapiAccessLayer.ProductFapiService.Datalogging.SettingViewer_5_2;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads every logged field of the fit packets and writes them into the packages of the given
    /// FitPacketDto, returning that same object.
    /// </summary>
    internal class GetFitPacketFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Set once by the constructor. Deserialize writes every field into this instance and
        /// returns the same reference, so the caller's object is changed in place.
        /// </summary>
        private readonly FitPacketDto _fitPacketDto;

        /// <summary>
        /// The DTO is stored as given, with no null check or copy. No packages are added here, so
        /// its FitPackages must already hold at least as many entries as the longest array that is
        /// read. The callback is passed on to the base class.
        /// </summary>
        public GetFitPacketFapiCommand(FitPacketDto fitPacketDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fitPacketDto = fitPacketDto;
        }

        /// <summary>
        /// Each branch chains one getter per field onto a read-only request for the selected
        /// service and ends by serializing it. The fields a branch requests decide which properties
        /// the matching Deserialize path may read.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            // The version is looked up again here and in Deserialize, so both must resolve the
            // same service for the fields read to match the fields requested.
            var version = FapiRepository.GetContractVersion(Service.Id);
            // Version.Equals compares every component, so only Version(2, 1) matches here. A
            // reported 2.1.0 has Build 0 instead of -1 and falls through to the 9.2 fallback.
            if (version.Equals(new Version(2, 1)))
            {
                // Contract 2.1 has no latest fit minute, so Deserialize sets it to 0.
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_2_1>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity()
                    .SerializeFapiCommunicationRequest();
            }

            // 5.0, 5.2 and 9.0 request the seven 2.1 fields plus the latest fit minute, eight in
            // all. They differ only in the service type selected.
            if (version.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_5_0>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity()
                    .GetDataLoggingLatestFitMinute()
                    .SerializeFapiCommunicationRequest();
            }

            if (version.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_5_2>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity()
                    .GetDataLoggingLatestFitMinute()
                    .SerializeFapiCommunicationRequest();
            }

            if (version.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_9_0>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity()
                    .GetDataLoggingLatestFitMinute()
                    .SerializeFapiCommunicationRequest();
            }

            // Fallback for 9.2 and any unknown version; only this branch requests the step
            // counter.
            return CreateFapiCommunication()
                .AsReadOnlySetting().SelectService<Communication_9_2>()
                .GetFitPacketClasses()
                .GetFitPacketHp()
                .GetFitPacketLevels()
                .GetFitPacketMobilityClass()
                .GetFitPacketNumber()
                .GetFitPacketOwnVoice()
                .GetFitPacketWindActivity()
                .GetDataLoggingLatestFitMinute()
                .GetFitPacketStepCounter()
                .SerializeFapiCommunicationRequest();

        }

        /// <summary>
        /// Mirrors the version switch of InitFapiRequest branch for branch, so each Assign method
        /// reads through a settings viewer of the same version the request used.
        /// </summary>
        public override object Deserialize()
        {
			var version = FapiRepository.GetContractVersion(Service.Id);
			if (version.Equals(new Version(2, 1)))
            {
                AssignDataLogging_2_1_Data();
			}
			else if (version.Equals(new Version(5, 0)))
            {
                AssignDataLogging_5_0_Data();
            }
            else if (version.Equals(new Version(5, 2)))
            {
                AssignDataLogging_5_2_Data();
            }
            else if (version.Equals(new Version(9, 0)))
			{
				AssignDataLogging_9_0_Data();
            }
            else
            {
				AssignDataLogging_9_2_Data();
			}

			// The returned object is the constructor's DTO, not a copy.
			return _fitPacketDto;
        }

        /// <summary>
        /// Unlike the other versions, this path sets the package-wide values through
        /// AssignPackageNumber and AssignLatestFitMinute rather than assigning them directly. The
        /// result on the DTO is the same.
        /// </summary>
        private void AssignDataLogging_2_1_Data()
        {
            // The SettingViewer type chosen here must correspond to the Communication type chosen
            // for the request in InitFapiRequest.
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>();

            AssignPackageNumber(settingViewer.FitPacketNumber.RawValue);
            // 2.1 does not request the latest fit minute, so 0 is stored in its place.
            AssignLatestFitMinute(0);

            // Wind activity, mobility class and HP come back as doubles and are truncated to uint
            // in their Assign helpers.
            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            // In 2.1, own voice comes from GetElements, while the later versions cast raw elements
            // to double.
            var ownVoice = settingViewer.FitPacketOwnVoice.GetElements().ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            // Levels and classes are read raw because they are bit-packed and decoded below.
            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);
        }

        /// <summary>
        /// Same field order as the 2.1 path. The difference is that the latest fit minute is taken
        /// from the setting viewer rather than set to a constant.
        /// </summary>
        private void AssignDataLogging_5_0_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>();

            // Package number and latest fit minute are single values for the whole DTO, not per
            // package.
            _fitPacketDto.PackageNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetRawElements().Select(x => (double)x).ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);
        }

        /// <summary>
        /// The 5.0, 5.2 and 9.0 bodies match line for line apart from the viewer type, so a field
        /// added to one of them is not picked up by the others.
        /// </summary>
        private void AssignDataLogging_5_2_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>();

            _fitPacketDto.PackageNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetRawElements().Select(x => (double)x).ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);
        }

		/// <summary>
		/// SettingViewer_9_0 pairs with Communication_9_0 in InitFapiRequest, and the reads here
		/// cover the same eight requested fields.
		/// </summary>
		private void AssignDataLogging_9_0_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>();

            _fitPacketDto.PackageNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetRawElements().Select(x => (double)x).ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);
		}

		/// <summary>
		/// Reached for 9.2 and for every unmatched version, matching the InitFapiRequest fallback,
		/// which is the only branch that requests the step counter.
		/// </summary>
		private void AssignDataLogging_9_2_Data()
		{
			var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>();

			_fitPacketDto.PackageNumber = settingViewer.FitPacketNumber.RawValue;
			_fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

			var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
			AssignWindActivity(windActivity);

			var ownVoice = settingViewer.FitPacketOwnVoice.GetRawElements().Select(x => (double)x).ToArray();
			AssignOwnVoiceData(ownVoice);

			var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
			AssignMobilityClassData(mobilityClass);

			var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
			AssignLevelsData(levels);

			var hps = settingViewer.FitPacketHp.GetElements().ToArray();
			AssignHpsData(hps);

			var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
			AssignClassesData(classes);

            // Only 9.2 fills StepCounter; on other versions it keeps whatever the package held.
            var steps = settingViewer.FitPacketStepCounter.GetRawElements().ToArray();
            AssignStepsData(steps);
        }

        /// <summary>
        /// Each Assign*Data loop writes to packages by index and relies on FitPackages having at
        /// least as many entries as the array. An empty array changes nothing.
        /// </summary>
        private void AssignStepsData(uint[] steps)
        {
            // Steps are raw uint values and are copied without scaling or decoding.
            for (int i = 0; i < steps.Length; i++)
            {
                // ElementAt throws ArgumentOutOfRangeException once i reaches past the last
                // package.
                var fpdtoPackage = _fitPacketDto.FitPackages.ElementAt(i);
                var step = steps.ElementAt(i);
                fpdtoPackage.StepCounter = step;
            }
        }

        /// <summary>
        /// The loop length comes from the array, so packages beyond its end keep their previous
        /// wind activity.
        /// </summary>
        private void AssignWindActivity(double[] windActivity)
        {
            for (int i = 0; i < windActivity.Length; i++)
            {
                var fpdtoPackage = _fitPacketDto.FitPackages.ElementAt(i);
                // The cast truncates any fractional part. A negative or out-of-range double gives
                // an unspecified uint in unchecked code.
                var windActivityValue = (uint)windActivity.ElementAt(i);
                fpdtoPackage.WindActivity = windActivityValue;
            }
        }
        /// <summary>
        /// Stores the raw word in Classes and splits its low 24 bits into six 4-bit classes. The
        /// top byte does not reach any class.
        /// </summary>
        private void AssignClassesData(uint[] classes)
        {
            for (int i = 0; i < classes.Length; i++)
            {
                var fpdtoPackage = _fitPacketDto.FitPackages.ElementAt(i);
                var classValue = classes.ElementAt(i);

                fpdtoPackage.Classes = classValue;
                // Same 4-bit field layout as GetFitPacketClassesFapiCommand. Keep the two
                // decodings in step.
                fpdtoPackage.Class1 = (classValue & 0x0F0) >> 4;
                // Nibbles are paired out of order. For 0x00123456 the result is Class1=5,
                // Class2=6, Class3=3, Class4=4, Class5=1 and Class6=2.
                fpdtoPackage.Class2 = (classValue & 0x00F);
                fpdtoPackage.Class3 = (classValue & 0xF000) >> 12;
                fpdtoPackage.Class4 = (classValue & 0x0F00) >> 8;
                fpdtoPackage.Class5 = (classValue & 0x00F00000) >> 20;
                fpdtoPackage.Class6 = (classValue & 0x000F0000) >> 16;
            }
        }
        /// <summary>
        /// HP values are truncated like wind activity, so 12.9 is stored as 12.
        /// </summary>
        private void AssignHpsData(double[] hps)
        {
            for (int i = 0; i < hps.Length; i++)
            {
                var fpdtoPackage = _fitPacketDto.FitPackages.ElementAt(i);
                var hpValue = (uint)hps.ElementAt(i);
                fpdtoPackage.Hp = hpValue;
            }
        }
        /// <summary>
        /// Keeps the raw word in Levels and derives mean and max in half steps from its low 16
        /// bits. Higher bits do not reach either value.
        /// </summary>
        private void AssignLevelsData(uint[] levels)
        {
            for (int i = 0; i < levels.Length; i++)
            {
                var fpdtoPackage = _fitPacketDto.FitPackages.ElementAt(i);
                var levelValue = levels.ElementAt(i);

                fpdtoPackage.Levels = levelValue;
                // Bits 1-7 hold the integer part and bit 0 adds half a step; bits 9-15 and bit 8
                // do the same for the max. For 0x5A33: mean=(0x33>>1)+1/2=25.5,
                // max=(0x5A00>>9)+0/2=45.
                fpdtoPackage.LevelMean = ((levelValue & 0x0FE) >> 1) + (levelValue & 0x01) / 2d;
                // The 2d divisor forces floating-point division; with an integer 2 the half step
                // would round down to 0. Each value ranges from 0 to 127.5, and 0xFFFF gives 127.5
                // for both mean and max.
                fpdtoPackage.LevelMax = ((levelValue & 0xFE00) >> 9) + ((levelValue & 0x0100) >> 8) / 2d;

            }
        }
        /// <summary>
        /// Mobility class is truncated from double to uint like the other fields read with
        /// GetElements.
        /// </summary>
        private void AssignMobilityClassData(double[] mobilityClass)
        {
            for (int i = 0; i < mobilityClass.Length; i++)
            {
                var fpdtoPackage = _fitPacketDto.FitPackages.ElementAt(i);
                var mobilityClassValue = (uint)mobilityClass.ElementAt(i);
                fpdtoPackage.MobilityClass = mobilityClassValue;
            }
        }
        /// <summary>
        /// Every version reaches this method with doubles, and each value is truncated to uint
        /// before it is stored in OwnVoice.
        /// </summary>
        private void AssignOwnVoiceData(double[] ownVoice)
        {
            for (int i = 0; i < ownVoice.Length; i++)
            {
                var fpdtoPackage = _fitPacketDto.FitPackages.ElementAt(i);
                var ownVoiceValue = (uint)ownVoice.ElementAt(i);
                fpdtoPackage.OwnVoice = ownVoiceValue;
            }
        }

        /// <summary>
        /// Used only by the 2.1 path; the newer paths set the field directly.
        /// </summary>
        private void AssignPackageNumber(uint packageNumber)
        {
            _fitPacketDto.PackageNumber = packageNumber;
        }

        /// <summary>
        /// Called only from AssignDataLogging_2_1_Data. The other paths assign
        /// DataLoggingLatestFitMinute directly from their setting viewer.
        /// </summary>
        private void AssignLatestFitMinute(uint latestFitMinute)
        {
            _fitPacketDto.DataLoggingLatestFitMinute = latestFitMinute;
        }
    }
}
