/*
 * Tests FapiMigrationService in two ways: converting the inputs read from a simulated aid, and
 * writing inputs back. The Migrate helper builds a fresh service graph for each call and points
 * the repository at a single EWindScreen service. It pairs a ParStore that lists EWindScreen's two
 * client inputs with a queue that answers discovery with a count of one and that service. The
 * write test uses a queue that counts each write and fails it. The class joins the FapiRepository
 * collection because AvailableFapiServices is static state shared with the other FAPI test
 * classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.LowLevel;
using BluetoothLE.Fapi.Core.Migration;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Plugin.BLE;
using Xunit;

namespace Fapi.Tests
{
    /// <summary>BluetoothLE.Fapi.Core's migration service handing the inputs read from an aid to the input converter.</summary>
    [Collection("FapiRepository")]
    public class FapiMigrationTests
    {
        /// <summary>EWindScreen 2.0 as the ParStore export describes it: two program-dependent client inputs.</summary>
        private static readonly FapiServiceDto EWindScreen = new FapiServiceDto("EWindScreen", 10, new Version(2, 0));
        /// <summary>
        /// Id 1 and 1 bit wide; the final true marks it program-dependent, as the summary above
        /// describes.
        /// </summary>
        private static readonly FapiEntityDto Enable = new FapiEntityDto("EWindScreenEnable", 1, 1, 0, FapiEntityType.ClientInput, true);
        /// <summary>
        /// Id 2 and 8 bits wide, the input whose value the tests read from the aid.
        /// </summary>
        private static readonly FapiEntityDto Strength = new FapiEntityDto("EWindScreenStrength", 2, 8, 0, FapiEntityType.ClientInput, true);

        [Fact]
        public async Task MigrationGivesTheTargetsInputsForEachProgram()
        {
            var migrated = await Migrate(new FapiMigrationDto { Service = EWindScreen, Input = Strength, Program = (ProgramSlot)1, Value = new uint[] { 42 } });

            // Only program 1 of Strength was read, and Enable not at all, yet each input comes
            // back for all six programs 0 through 5, one entry per program slot.
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, migrated.Where(m => m.Input == Strength).Select(m => (int)m.Program));
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, migrated.Where(m => m.Input == Enable).Select(m => (int)m.Program));
        }

        [Fact]
        public async Task MigrationKeepsTheValueReadFromTheAidForItsProgram()
        {
            var migrated = await Migrate(new FapiMigrationDto { Service = EWindScreen, Input = Strength, Program = (ProgramSlot)1, Value = new uint[] { 42 } });

            Assert.Equal(new uint[] { 42 }, migrated.Single(m => m.Input == Strength && m.Program == (ProgramSlot)1).Value);
            // Program 2 was never read, so its Strength entry gets 0, while program 1 keeps the 42
            // read from the aid.
            Assert.Equal(new uint[] { 0 }, migrated.Single(m => m.Input == Strength && m.Program == (ProgramSlot)2).Value);
        }

        [Fact]
        public async Task AWriteTheAidRefusesEndsTheWritingWithAnError()
        {
            FapiOverBleStackTests.RegisterServices();
            var aid = new BleHearingAid(new BleDevice(((SimulatedAdapter)CrossBluetoothLE.Current.Adapter).AddSimulatedHearingAid("migration write")) { Side = Side.Left });
            var queue = new RefusedWrites();
            // Two inputs, programs 1 and 2, are offered for writing, so a second write would show
            // in the count if the run went on.
            var inputs = Enumerable.Range(1, 2).Select(p => new FapiMigrationDto { Service = EWindScreen, Input = Strength, Program = (ProgramSlot)p, Value = new uint[] { 42 }, ResponseSize = 100 }).ToList();

            await Assert.ThrowsAnyAsync<Exception>(() => new FapiMigrationService(new EWindScreenParStore(), queue, new FapiInputMigrationFactory()).WriteAllFapiInputs(aid, inputs));
            // Exactly one write: the first refused write ends the run with an exception, so the
            // input for program 2 is never enqueued.
            Assert.Equal(1, queue.Writes);
        }

        /// <summary>The inputs read from an aid, converted for the services the aid offers.</summary>
        private static Task<List<FapiMigrationDto>> Migrate(params FapiMigrationDto[] read)
        {
            // Set before EWindScreenParStore is built, because its AidParStore base copies
            // AvailableFapiServices when it is constructed.
            FapiRepository.AvailableFapiServices = new[] { EWindScreen };
            FapiOverBleStackTests.RegisterServices();
            var device = ((SimulatedAdapter)CrossBluetoothLE.Current.Adapter).AddSimulatedHearingAid("migration");
            var aid = new BleHearingAid(new BleDevice(device) { Side = Side.Left });
            // The discovery queue answers the service count and the service list the migration
            // asks the aid for; the aid offers only EWindScreen 2.0.
            var service = new FapiMigrationService(new EWindScreenParStore(), new EWindScreenDiscovery(), new FapiInputMigrationFactory());
            return service.MigrateFapiInputs(aid, read, new[] { EWindScreen });
        }

        private class EWindScreenParStore : FapiOverBleTests.AidParStore, IParStoreAccess
        {
            /// <summary>
            /// Hides the base method with new; since the class re-declares IParStoreAccess, calls
            /// through the interface reach this method and get the two inputs for EWindScreen, and
            /// none for any other service.
            /// </summary>
            public new IEnumerable<FapiEntityDto> GetFapiClientInputs(FapiServiceDto fapiService) =>
                fapiService.ServiceId == EWindScreen.ServiceId ? new[] { Enable, Strength } : Enumerable.Empty<FapiEntityDto>();
        }

        /// <summary>The queue's answer to each write of an aid that refuses it.</summary>
        private class RefusedWrites : IHiCommandQueue
        {
            public int Writes { get; private set; }

            public void EnqueueHiCommand(HiCommandArgs<object> hiCommandArgs)
            {
                // Counted before the callback, so the count includes the refused write that ends
                // the run.
                Writes++;
                hiCommandArgs.HiCommandProcessedCallback(new HiCommandProcessedArgs<object> { CompletionSuccessful = false });
            }
        }

        /// <summary>The queue's answers to the service discovery of an aid that offers EWindScreen 2.0.</summary>
        private class EWindScreenDiscovery : IHiCommandQueue
        {
            /// <summary>
            /// Each command list must hold exactly one command, or Single throws. A
            /// GetFapiServiceCountHiCommand is answered with 1; any other command gets a list
            /// holding only EWindScreen.
            /// </summary>
            public void EnqueueHiCommand(HiCommandArgs<object> hiCommandArgs) =>
                hiCommandArgs.HiCommandProcessedCallback(new HiCommandProcessedArgs<object>
                {
                    CompletionSuccessful = true,
                    CommandResultValue = hiCommandArgs.HiCommand.Single() is GetFapiServiceCountHiCommand ? 1 : new List<FapiServiceDto> { EWindScreen }
                });
        }
    }
}
