/*
 * Reads service contracts from the store's embedded export, then migrates FAPI input
 * configurations between program counts. Each migration test builds a one-service configuration
 * and a source of explicit input values, then checks which values carry over and which fall back
 * to defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration;
using ParStore.Api;
using ParStore.Contracts;
using Xunit;

namespace ParStore.Tests
{
    public class ParStoreTests
    {
        [Fact]
        public void EmbeddedExportIsDeserializedIntoServiceContracts()
        {
            // The access reads the contracts embedded for the FAPI client, so no external store is
            // needed.
            var access = StoreAccessFactory.CreateAccessForFapiClient();

            var service = access.GetServiceContract(10, "2.0");

            Assert.Equal("EWindScreen", service.Name);
            Assert.Equal(SecurityLevel.L0, service.SecurityLevel);
            Assert.Equal(new[] { ChipPlatform.D11, ChipPlatform.D12 }, service.Platforms);
            Assert.Equal(new[] { "EWindScreenEnable", "EWindScreenStrength" }, service.ClientInputs.Select(i => i.Name));
            // An unknown version gives back a contract whose Id is int.MinValue, not an exception.
            Assert.Equal(int.MinValue, access.GetServiceContract(10, "9.9").Id);
        }

        [Fact]
        public void MigrationKeepsSourceValuesPerProgramAndDefaultsTheRest()
        {
            // One service, id 10 at version 2.0. The same object serves as both source and target
            // configuration below.
            var config = new FapiServiceConfiguration(new[] { new FapiServiceData(10, new Version(2, 0)) }, new Version(1, 0));
            // The ids below differ only in their last argument, which the test names treat as the
            // program slot.
            var strengthSlot0 = new ProgramDependentFapiParameterID(10, 2, FapiParameterType.ClientInput, 0);
            var source = new FapiInputConfiguration(new Dictionary<FapiParameterID, AbstractFapiParameterValue>
            {
                { strengthSlot0, new SingleFapiParameterValue(42) }
            });

            // The factory is given null, and the target has two programs.
            var migrated = new FapiInputMigrationFactory().Create(null).Migrate(config, source, config, 2);

            // Four inputs fit the two client inputs of service 10 at version 2.0 times two
            // programs.
            Assert.Equal(4, migrated.Inputs.Count);
            Assert.Equal(new SingleFapiParameterValue(42), migrated.Inputs[strengthSlot0]);
            // Slot 1 had no source value, so it takes the default 0.
            Assert.Equal(new SingleFapiParameterValue(0),
                migrated.Inputs[new ProgramDependentFapiParameterID(10, 2, FapiParameterType.ClientInput, 1)]);
        }

        [Fact]
        public void MigrationToFewerProgramsKeepsDefaultsForTheSlotsTheTargetLacks()
        {
            var config = new FapiServiceConfiguration(new[] { new FapiServiceData(10, new Version(2, 0)) }, new Version(1, 0));
            var strengthSlot0 = new ProgramDependentFapiParameterID(10, 2, FapiParameterType.ClientInput, 0);
            // The source also holds a value for slot 2, which a two-program target has no place
            // for.
            var source = new FapiInputConfiguration(new Dictionary<FapiParameterID, AbstractFapiParameterValue>
            {
                { strengthSlot0, new SingleFapiParameterValue(42) },
                { new ProgramDependentFapiParameterID(10, 2, FapiParameterType.ClientInput, 2), new SingleFapiParameterValue(7) }
            });

            var migrated = new FapiInputMigrationFactory().Create(null).Migrate(config, source, config, 2);

            // Still four inputs: the slot 2 value of 7 is dropped, not added as an extra entry.
            Assert.Equal(4, migrated.Inputs.Count);
            Assert.Equal(new SingleFapiParameterValue(42), migrated.Inputs[strengthSlot0]);
            Assert.Equal(new SingleFapiParameterValue(0),
                migrated.Inputs[new ProgramDependentFapiParameterID(10, 2, FapiParameterType.ClientInput, 1)]);
        }
    }
}
