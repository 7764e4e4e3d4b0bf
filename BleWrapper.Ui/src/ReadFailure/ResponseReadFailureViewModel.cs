/*
 * Runs a stress test on one side of the selected hearing system, started by a left or a right
 * command. A single program-count read first checks the link. Seven concurrent loops of 50 passes
 * each then run: random volume, tinnitus, sound balance and CROS writes, bonding table reads,
 * active program reads, and app-data write-then-read. A failed pass is logged and appended to
 * ExceptionMessages, and its loop goes on. The elapsed time is logged at the end.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.HiService;
using BleWrapper.Core.Internals.Manager.BondingTableManager;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BleWrapper.Ui.ReadFailure
{
    internal class ResponseReadFailureViewModel : PropertyChangedHandlerBase
    {
        private readonly IBleWrapper _bleWrapper;
        /// <summary>
        /// Starts null; appending to null yields just the appended text, so the first error needs
        /// no setup.
        /// </summary>
        private string _exceptionMessages;
        // The seven loops append their errors at the same time; each read-and-append holds this lock.
        private readonly object _exceptionMessagesLock = new object();

        public ICommand StressCommunicationRight { get; set; }
        public ICommand StressCommunicationLeft { get; set; }

        /// <summary>
        /// Resolved on each access with an "as" cast, so a stress run needs a selected system that
        /// implements IBleHearingSystemInternal.
        /// </summary>
        private IBleHearingSystemInternal HearingSystem => _bleWrapper.SelectedHearingSystem as IBleHearingSystemInternal;

        public string ExceptionMessages
        {
            get => _exceptionMessages;
            set => SetValue(ref _exceptionMessages, value);
        }

        public ResponseReadFailureViewModel(ICommandFactoryService commandFactoryService, IBleWrapper bleWrapper)
        {
            _bleWrapper = bleWrapper;
            InitCommands(commandFactoryService);
        }

        private void InitCommands(ICommandFactoryService commandFactoryService)
        {
            // Each command awaits a full run for its fixed side.
            StressCommunicationLeft = commandFactoryService.CreateAsync(async () =>
            {
                await StressCommunication(Side.Left);
            });
            StressCommunicationRight = commandFactoryService.CreateAsync(async () =>
            {
                await StressCommunication(Side.Right);
            });
        }

        private async Task StressCommunication(Side side)
        {
            // One Random feeds the four write loops. Next(0, 16) gives 0 to 15 for the slider
            // values, and Next(0, 101) gives 0 to 100 for the percentages.
            var random = new Random();
            var hearingAid = HearingSystem.GetHearingAidInternal(side);
            // Converted before any traffic, so Side.Both throws here and nothing is sent.
            var receiverSide = ToReceiverSide(side);
            // Passes per loop. Loops one to six make one call per pass and loop seven makes two,
            // so a run makes 6 × 50 + 100 = 400 calls after the initial read.
            var counter = 50;
            try
            {
                // A failure here ends the run before any loop starts. No loop runs yet, so this
                // append needs no lock and gets no line break.
                await HearingSystem.ProgramManager.GetNumberOfProgramsAsync(side, default);
            }
            catch (Exception exception)
            {
                ExceptionMessages += exception.Message;
                Log.Message("Stress test failed in init");
                return;
            }

            var task1 = Task.Run(async () =>
            {
                for (var i = 0; i < counter; i++)
                {
                    try
                    {
                        var value = random.Next(0, 16);
                        await HearingSystem.VolumeManager.WriteVolumeAsync(Volume.FromSlider((byte) value), default, receiverSide);
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e, side: hearingAid.ToString());
                        lock (_exceptionMessagesLock) ExceptionMessages = ExceptionMessages + e.Message + Environment.NewLine;
                    }
                }
            });

            var task2 = Task.Run(async () =>
            {
                for (var i = 0; i < counter; i++)
                {
                    try
                    {
                        var value = random.Next(0, 16);
                        await HearingSystem.TinnitusManager.WriteTinnitusVolumeAsync(TinnitusVolume.FromSlider((byte) value), default, receiverSide);
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e, side: hearingAid.ToString());
                        lock (_exceptionMessagesLock) ExceptionMessages = ExceptionMessages + e.Message + Environment.NewLine;
                    }
                }
            });

            var task3 = Task.Run(async () =>
            {
                for (var i = 0; i < counter; i++)
                {
                    try
                    {
                        var value = random.Next(0, 101);
                        await HearingSystem.SoundBalanceManager.WriteSoundBalanceAsync(SoundBalance.FromPercentage((byte)value), default, receiverSide);
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e, side: hearingAid.ToString());
                        lock (_exceptionMessagesLock) ExceptionMessages = ExceptionMessages + e.Message + Environment.NewLine;
                    }
                }
            });

            var task4 = Task.Run(async () =>
            {
                for (var i = 0; i < counter; i++)
                {
                    try
                    {
                        var value = random.Next(0, 101);
                        await HearingSystem.CrosVolumeManager.WriteCrosVolumeAsync(CrosVolume.FromPercentage((byte)value), default, receiverSide);
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e, side: hearingAid.ToString());
                        lock (_exceptionMessagesLock) ExceptionMessages = ExceptionMessages + e.Message + Environment.NewLine;
                    }
                }
            });

            // One manager instance is built directly on the hearing aid and is reused by all 50
            // reads of loop five.
            var bondingTableManager = new BondingTableManager(hearingAid);
            var task5 = Task.Run(async () =>
            {
                for (var i = 0; i < counter; i++)
                {
                    try
                    {
                        await bondingTableManager.ReadBondingTableAsync(default);
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e, side: hearingAid.ToString());
                        lock (_exceptionMessagesLock) ExceptionMessages = ExceptionMessages + e.Message + Environment.NewLine;
                    }
                }
            });

            var task6 = Task.Run(async () =>
            {
                for (var i = 0; i < counter; i++)
                {
                    try
                    {
                        await hearingAid.ReadAsync(ActiveProgramInfo.Characteristic, default, "StressCommunication");
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e, side: hearingAid.ToString());
                        lock (_exceptionMessagesLock) ExceptionMessages = ExceptionMessages + e.Message + Environment.NewLine;
                    }
                }
            });

            var task7 = Task.Run(async () =>
            {
                for (var i = 0; i < counter; i++)
                {
                    try
                    {
                        // Writes the pass index as a single byte (0 to 49, so it always fits),
                        // then reads the characteristic back. The value read is not compared.
                        await hearingAid.WriteAsync(AppData.Characteristic, new byte[] {(byte) i}, default, "StressCommunication");
                        await hearingAid.ReadAsync(AppData.Characteristic, default, "StressCommunication");
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e, side: hearingAid.ToString());
                        lock (_exceptionMessagesLock) ExceptionMessages = ExceptionMessages + e.Message + Environment.NewLine;
                    }
                }
            });

            var tasks = new[] { task1, task2, task3, task4, task5, task6, task7 };
            var stopWatch = new Stopwatch();


            try
            {
                stopWatch.Start();
                // Each pass catches its own errors, so this catch only sees what escapes a loop.
                // Awaiting WhenAll rethrows the first such exception.
                await Task.WhenAll(tasks);
            }
            catch (Exception exception)
            {
                ExceptionMessages = ExceptionMessages + exception.Message + Environment.NewLine;
                Log.Exception(exception, side: hearingAid.ToString());
            }
            finally
            {
                // Runs on success and on failure, so the duration is always logged once the loops
                // have been awaited.
                stopWatch.Stop();
                Log.Message($"Stress test finished after {stopWatch.ElapsedMilliseconds}ms", hearingAid.ToString());
            }
        }

        /// <summary>
        /// Maps Left and Right one-to-one. Side.Both breaks out of the switch to the throw below,
        /// as does any value not listed.
        /// </summary>
        private ReceiverSide ToReceiverSide(Side side)
        {
            switch (side)
            {
                case Side.Both:
                    break;
                case Side.Left:
                    return ReceiverSide.Left;
                case Side.Right:
                    return ReceiverSide.Right;
            }

            throw new ArgumentOutOfRangeException(nameof(side), side, null);
        }
    }
}
