/*
 * Reads FitBit data from the hearing system currently selected in the wrapper and collects it in
 * an observable list. The read command clears the list, subscribes to the data manager's event and
 * starts updates for the master's side, and each event then appends its items. The system, manager
 * and master are looked up on every access, so a read uses whatever system is selected at that
 * moment.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.Ui.MVVM;

namespace BleWrapper.Ui.FitBit
{
    internal class BleFitBitDataManagerViewModel : PropertyChangedHandlerBase
    {
        private readonly IBleWrapper _bleWrapper;

        public ICommand ReadFitBitDataCommand { get; set; }

        public ICommand HasFitBitDataChangedCommand { get; set; }

        private bool _fitBitDataHasChanged;
        public bool FitBitDataHasChanged
        {
            get { return _fitBitDataHasChanged; }
            set { SetValue(ref _fitBitDataHasChanged, value); }
        }

        private IBleHearingSystem SelectedHearingSystem => _bleWrapper.SelectedHearingSystem;

        private IBleFitBitDataManager FitBitDataManager => SelectedHearingSystem.FitBitDataManager;

        private IBleHearingAid Master => SelectedHearingSystem.Master;

        public ObservableCollection<FitBitData> FitBitData { get; set; }

        public BleFitBitDataManagerViewModel(IBleWrapper bleWrapper, ICommandFactoryService commandFactoryService)
        {
            _bleWrapper = bleWrapper;
            FitBitData = new ObservableCollection<FitBitData>();

            InitCommands(commandFactoryService);
        }

        private void InitCommands(ICommandFactoryService commandFactoryService)
        {
            ReadFitBitDataCommand = commandFactoryService.CreateAsync(ReadFitBitData);
        }

        private async Task ReadFitBitData()
        {
            // 500000 ms is 500 seconds, after which the token cancels the update run.
            var cancellationTokenSource = CreateCancellationTokenSource(500000);
            FitBitData.Clear();
            // Removing before adding keeps at most one handler attached when the command runs
            // again, so items are not added twice.
            FitBitDataManager.NewFitBitDataAvailable -= OnNewFitBitDataAvailable;
            FitBitDataManager.NewFitBitDataAvailable += OnNewFitBitDataAvailable;
            await FitBitDataManager.StartFitBitDataUpdatesAsync(Master.Side, cancellationTokenSource.Token);
        }

        private void OnNewFitBitDataAvailable(object sender, FitBitDataChangedArgs e)
        {
            // Appends rather than replaces, so the list grows across events until the next read
            // clears it.
            e.FitBitData.ForEach(fbd => FitBitData.Add(fbd));
        }

        private static CancellationTokenSource CreateCancellationTokenSource(int timeoutInMilliseconds)
        {
            var cancellationTokenSource = new CancellationTokenSource();
            cancellationTokenSource.CancelAfter(timeoutInMilliseconds);
            return cancellationTokenSource;
        }
    }
}
