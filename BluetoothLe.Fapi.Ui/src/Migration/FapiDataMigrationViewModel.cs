/*
 * Reads all FAPI inputs from one hearing aid and writes a stored set back to a chosen side,
 * through two commands bound to the page. The get command takes an ear side and finds that side's
 * hearing aid on the selected hearing system. It then queues a read sized by the aid's program
 * count, and the read's callback stores the returned DTO list for that side and reports status in
 * MigrationReadText. The set command takes a side, picks the list stored for that side, queues a
 * write and reports in MigrationWriteText. A read for a side must complete before a write for that
 * side has anything to send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BleWrapper.Core.Models;
using BluetoothLE.Fapi.Core.Migration.MigrationCommands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.Ui.MVVM;
using BleWrapperFactory = BleWrapper.Core.Models.BleWrapperFactory;

// ReSharper disable ExplicitCallerInfoArgument

namespace BluetoothLe.Fapi.Ui.Migration
{
    public class FapiDataMigrationViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// Queue that runs the read and write hi-commands and calls their processed callbacks.
        /// </summary>
        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly ICommandFactoryService _commandFactoryService;
        private string _migrationReadText;
        private string _migrationWriteText;
        /// <summary>
        /// DTO lists from the latest non-null read for each side. Each stays null until such a read
        /// completes, and while it is null a write for that side reports that nothing is available.
        /// </summary>
        private IList<FapiMigrationDto> _leftMigrationDtos;
        private IList<FapiMigrationDto> _rightMigrationDtos;

        /// <summary>
        /// Both commands are assigned in the constructor, and the parameter passed on execute must
        /// be an EnumEarSide.
        /// </summary>
        public ICommand GetAllFapiDataCommand { get; set; }
        public ICommand SetAllFapiDataCommand { get; set; }

        public string MigrationReadText
        {
            get { return _migrationReadText; }
            set { SetValue(ref _migrationReadText, value, "MigrationReadText"); }
        }

        public string MigrationWriteText
        {
            get { return _migrationWriteText; }
            set { SetValue(ref _migrationWriteText, value, "MigrationWriteText"); }
        }

        public FapiDataMigrationViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            CreateCommands();
        }

        private void CreateCommands()
        {
            GetAllFapiDataCommand = _commandFactoryService.Create(GetAllFapiData);
            SetAllFapiDataCommand = _commandFactoryService.Create(SetAllFapiData);
        }

        private void SetAllFapiData(object param)
        {
            // A parameter that is not an EnumEarSide, including null, makes the command return
            // without setting any status text.
            if (!(param is EnumEarSide))
            {
                return;
            }

            var earSide = (EnumEarSide)param;
            // Any value other than Left uses the right list.
            var inputsToMigrate = earSide == EnumEarSide.Left ? _leftMigrationDtos : _rightMigrationDtos;
            if (inputsToMigrate == null)
            {
                MigrationWriteText = string.Format("No Inputs to write available for {0} side", earSide);
                return;
            }

            var setAllFapiInputsHiCommand = new SetAllFapiInputsHiCommandBuilder()
                .WithEarSide(earSide)
                .WithFapiMigrationDtos(inputsToMigrate)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setAllFapiInputsHiCommand)
                .WithCommandProcessedCallback(args =>
                {
                    var processedEarSide = args.ProcessedEarSide;
                    // The count comes from the list captured when the write was queued, even if a
                    // later read replaces the stored list before this callback runs.
                    MigrationWriteText = string.Format("Written {0} FAPI Inputs for {1} side; Was successful: {2}", inputsToMigrate.Count, processedEarSide, args.CompletionSuccessful);
                })
                .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        public void GetAllFapiData(object param)
        {
            if (!(param is EnumEarSide))
            {
                return;
            }

            var earSide = (EnumEarSide)param;
            var hearingSystem = BleWrapperFactory.Instance.SelectedHearingSystem;
            // A missing hearing system and a missing aid on the requested side both end in the
            // same message.
            var hearingAid = earSide == EnumEarSide.Left ? hearingSystem?.Left : hearingSystem?.Right;
            if (hearingAid == null)
            {
                MigrationReadText = string.Format("No HearingAid for {0} available", earSide);
                return;
            }

            var configurationInformation = hearingAid.ConfigurationInformation;
            // The number of programs in the aid's configuration sets how many programs the read
            // fetches; it is cast to a byte for the builder.
            var programsCount = configurationInformation.ProgramList.Count;
            var allFapiInputsHiCommand = new GetAllFapiInputsHiCommandBuilder()
                .WithEarSide(earSide)
                .WithAmountOfProgramsToBeRead((byte) programsCount)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(allFapiInputsHiCommand)
                .WithCommandProcessedCallback(args =>
                {
                    var fapiMigrationDtos = args.CommandResultValue as IList<FapiMigrationDto>;
                    var processedEarSide = args.ProcessedEarSide;
                    // A read that brings no list of DTOs keeps what an earlier read stored.
                    if (fapiMigrationDtos == null)
                    {
                        // This message names the requested side, while the message below names the
                        // side reported back in the callback.
                        MigrationReadText = string.Format("Read no FAPI Inputs for {0} side; Was successful: {1}", earSide, args.CompletionSuccessful);
                        return;
                    }

                    // A processed side that is neither Left nor Right stores nothing but still
                    // reports the count.
                    if (processedEarSide == EnumEarSide.Left)
                    {
                        _leftMigrationDtos = fapiMigrationDtos;
                    }
                    else if (processedEarSide == EnumEarSide.Right)
                    {
                        _rightMigrationDtos = fapiMigrationDtos;
                    }

                    MigrationReadText = string.Format("Read {0} FAPI Inputs for {1} side; Was successful: {2}", fapiMigrationDtos.Count, processedEarSide, args.CompletionSuccessful);
                })
                .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Writes fixed FAPI bytes straight to the right hearing aid of the selected system,
        /// without going through the command queue. The loop runs on a task that is not awaited, so
        /// the method returns before the writes finish.
        /// </summary>
        public void DebugTest()
        {
            var testData = new[]
            {
                "0000B028",
            };
            var rightHearingAid = BleWrapperFactory.Instance.SelectedHearingSystem.Right;
            Task.Run(async () =>
            {
                foreach(var testDataString in testData)
                {
                    const string prefix = "0100008000000070";
                    const string postfix = "0000007800000080";
                    // Each payload joins the prefix, one test data entry and the postfix into one
                    // hex string before it is converted.
                    var completeString = prefix + testDataString + postfix;
                    var buffer = GetByteArray(completeString);
                    await rightHearingAid.WriteFapiData(buffer);
                }
            });
        }

        /// <summary>
        /// Turns a hex string into bytes, two characters per byte with the high nibble first; for
        /// example "B0" gives (11 &lt;&lt; 4) + 0 = 176. With an odd length the last character is
        /// dropped, because the length is halved with rounding down.
        /// </summary>
        public byte[] GetByteArray(string hex)
        {
            var buffer = new byte[hex.Length >> 1];

            for (var i = 0; i < hex.Length >> 1; i++)
            {
                buffer[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return buffer;
        }

        public static int GetHexVal(char hex)
        {
            // Maps a hex digit by its ASCII offset. Characters below ':' lose '0' (48), uppercase
            // letters lose '7' (55) and lowercase letters lose 'W' (87), so 'B' gives 66 - 55 = 11
            // and 'b' gives 98 - 87 = 11.
            return hex - (hex < ':' ? '0' : hex < 'a' ? '7' : 'W');
        }
    }
}
