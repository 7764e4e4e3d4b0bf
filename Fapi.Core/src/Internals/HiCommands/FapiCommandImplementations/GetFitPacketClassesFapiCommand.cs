/*
 * Fills the class fields of the fit packages already held in a FitPacketDto from an array of class
 * words read off the Datalogging service. The constructor stores the DTO and fetches the contract
 * version once. InitFapiRequest builds a read-only GetFitPacketClasses request for that version,
 * and Deserialize reads the reply through the matching SettingViewer into a uint array. Each word
 * is then stored raw on the package at the same index and split into six 4-bit class values.
 */
using System;
using System.Linq;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using FapiAccessLayer;
using Fapi.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Fills only the class fields of the packages already in the given FitPacketDto and returns
    /// that same object.
    /// </summary>
    internal class GetFitPacketClassesFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Supplied by the caller with FitPackages already populated; this command never adds or
        /// removes packages, it only sets their class properties.
        /// </summary>
        private readonly FitPacketDto _fitPacketDto;
        private readonly Version _contractVersion;

        public GetFitPacketClassesFapiCommand(FitPacketDto fitPacketDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fitPacketDto = fitPacketDto;
            // The contract version is read once here, so the request and Deserialize always take
            // the same branch.
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The comparison is exact: new Version(2, 1) has no build or revision, so only a
            // reported 2.1 with neither of those matches.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_2_1>()
                    .GetFitPacketClasses()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting().SelectService<Communication_5_0>()
                    .GetFitPacketClasses()
                    .SerializeFapiCommunicationRequest();
            }
			if (_contractVersion.Equals(new Version(5, 2)))
			{
				return CreateFapiCommunication()
					.AsReadOnlySetting().SelectService<Communication_5_2>()
					.GetFitPacketClasses()
					.SerializeFapiCommunicationRequest();
			}
			// A reported 9.0 takes this branch; 9.1 matches nothing and falls through to 9.2
			// below.
			if (_contractVersion.Equals(new Version(9, 0)))
			{
				return CreateFapiCommunication()
					.AsReadOnlySetting().SelectService<Communication_9_0>()
					.GetFitPacketClasses()
					.SerializeFapiCommunicationRequest();
			}

			// Any version not matched above, including unknown ones, is treated as 9.2.
			return CreateFapiCommunication()
				.AsReadOnlySetting().SelectService<Communication_9_2>()
				.GetFitPacketClasses()
				.SerializeFapiCommunicationRequest();

		}

        public override object Deserialize()
        {
            // Exactly one branch below assigns this, so it is always set before the loop reads it.
            uint[] classes;
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                classes = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().FitPacketClasses
                    .GetElements().Select(x => (uint) x).ToArray();
            }
            else if (_contractVersion.Equals(new Version(5, 0)))
            {
                classes = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().FitPacketClasses
                    .GetElements().Select(x => (uint) x).ToArray();
            }
            else if (_contractVersion.Equals(new Version(5, 2)))
            {
                classes = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().FitPacketClasses
                    .GetElements().Select(x => (uint)x).ToArray();
            }
            else if (_contractVersion.Equals(new Version(9, 0)))
			{
				classes = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>().FitPacketClasses
					.GetElements().Select(x => (uint)x).ToArray();
			}
            else
            {
				classes =  GetFapiSettingsViewer().SelectService<SettingViewer_9_2>().FitPacketClasses
					.GetElements().Select(x => (uint)x).ToArray();
			}

			// One class word per package by index. ElementAt throws if the device reports more
			// words than FitPackages holds.
			for (int i = 0; i < classes.Length; i++)
			{
				// If the device reports fewer words than there are packages, the later packages
				// keep their previous class values; an empty reply changes nothing.
				var fpdtoPackage = _fitPacketDto.FitPackages.ElementAt(i);
				var uintClass = classes.ElementAt(i);

				// The unsplit word is kept alongside the six 4-bit values.
				fpdtoPackage.Classes = uintClass;
				// Each class takes one 4-bit field, and pairs are swapped. For 0x654321, Class1=2,
				// Class2=1, Class3=4, Class4=3, Class5=6, Class6=5.
				fpdtoPackage.Class1 = (uintClass & 0b_1111_0000) >> 4;
				fpdtoPackage.Class2 = (uintClass & 0b_0000_1111);
				fpdtoPackage.Class3 = (uintClass & 0b_1111_0000_0000_0000) >> 12;
				fpdtoPackage.Class4 = (uintClass & 0b_1111_0000_0000) >> 8;
				// Only bits 0 to 23 are split; for 0xAB654321 the top byte 0xAB survives only in
				// Classes.
				fpdtoPackage.Class5 = (uintClass & 0b_1111_0000_0000_0000_0000_0000) >> 20;
				fpdtoPackage.Class6 = (uintClass & 0b_1111_0000_0000_0000_0000) >> 16;


            }

			// The same DTO instance is returned, as object.
			return _fitPacketDto;
        }
    }
}
