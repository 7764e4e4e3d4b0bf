/*
 * Checks two behaviours against a simulated hearing system. The first sends a ProgramHiCommand
 * through AdvancedControlCommandExecution, using a factory filled by the registration, and reads
 * the bytes the aid's advanced control characteristic received. The second feeds one battery byte
 * to BatteryServiceParser and checks the rounded level. Both tests sit in the xUnit "Ble"
 * collection, so they run one after another with other tests of that collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.HiCommands;
using BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations;
using BluetoothLE.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Manager;
using Xunit;

namespace BleStack.Tests
{
    /// <summary>
    /// BluetoothLE.Core's advanced control command execution writes the program command to the
    /// Advanced Control Command characteristic of the hearing aid; BluetoothLE.Core's answer parsers.
    /// </summary>
    [Collection("Ble")]
    public class AdvancedControlCommandExecutionTests
    {
        [Fact]
        public async Task ProgramHiCommand_IsWrittenAsAdvancedControlCommand()
        {
            // The aid is given one 20-byte FIT packet; this test only needs it connected.
            var aid = await SimulatedHearingSystem.ConnectAsync(new byte[20]);
            var factory = new AdvancedControlHiCommandFactory();
            // The registration fills the factory instance passed to it, and the execution below is
            // built on that same instance.
            new AdvancedControlHiCommandFactorRegistration(new FirmwareVolumeManager(), factory).RegisterAdvancedControlCommands();
            var processed = new List<HiCommandProcessedArgs<object>>();
            // The args carry a single command, and every processed result is collected so the
            // assertions can inspect it.
            var args = new HiCommandArgs<object>
            {
                HiCommand = { new ProgramHiCommand(aid.HearingSystem.Left, null, 2, SoundIndicator.On) },
                HiCommandProcessedCallback = processed.Add,
                CancellationToken = CancellationToken.None
            };

            await new AdvancedControlCommandExecution(factory).ExecuteHiCommandAsync(args);

            // Single throws unless exactly one result was reported, so this also checks the
            // command was processed once.
            Assert.True(processed.Single().CompletionSuccessful);
            // The trailing 0x02 matches program 2 given to the command.
            Assert.Equal(new byte[] { (byte)EnumCommandClassifier.CommandClassifierProgram, 0x03, 0x80, 0x00, 0x02 },
                aid.AdvancedControlCommand.WrittenValues.Last());
        }

        [Fact]
        public void BatteryLevelAnswer_IsRoundedUpToTheNextTenPercent()
        {
            // The parser is built directly with its utilities, without the locator.
            var parser = new BluetoothLE.Core.BusinessLayer.AnswerParser.BatteryServiceParser(
                new BluetoothLE.Core.BusinessLayer.AnswerParser.AnswerParserUtils());

            // Worked case: a raw level of 42 lies between 40 and 50 and is reported as 50.
            Assert.Equal(50, (int)parser.ParseBatteryLevel(new byte[] { 42 }));
        }
    }
}
