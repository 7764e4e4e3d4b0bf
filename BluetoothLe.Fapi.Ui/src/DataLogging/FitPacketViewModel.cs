/*
 * Lets the user read, offset and reset stored fit packet data on both ear sides, and shows the
 * results in a grid of display rows. FillPropertyNames builds one "PackageNumber" row, plus one
 * row for each FitPacketPackageDto property in each package slot, named "PropertyName__index".
 * Each button command builds a HiCommand, forces it onto channel 2 and enqueues it on the shared
 * queue. The two read commands register callbacks that write results back into existing rows or
 * into the offset text. Rows must exist before results arrive, because FIllProperties only updates
 * rows it finds by name and never adds any.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DataLogging
{
    public class FitPacketViewModel : PropertyChangedHandlerBase
    {
        private IHiCommandQueue _hiCommandQueue;
        private ObservableCollection<DisplayProperty> _properties;
        private string _title;
        private string _latestReceivedFitPacketText;
        private string _setCurrentFitPacketDataOffsetEntry;

        public ObservableCollection<DisplayProperty> Properties
        {
            get { return _properties; }
            set { SetValue(ref _properties, value); }
        }

        public string Title
        {
            get { return _title; }
            set { SetValue(ref _title, value); }
        }

        public string LatestReceivedFitPacketText
        {
            get { return _latestReceivedFitPacketText; }
            set { SetValue(ref _latestReceivedFitPacketText, value); }
        }

        public string SetCurrentFitPacketDataOffsetEntry
        {
            get { return _setCurrentFitPacketDataOffsetEntry; }
            set { SetValue(ref _setCurrentFitPacketDataOffsetEntry, value); }
        }

        private ICommand _getFitPacketPressed;
        private ICommand _setCurrentFitPacketDataOffsetPressed;
        private ICommand _getLatestFitPacketOffsetPressed;
        private ICommand _resetFitPacketPressed;
        /// <summary>
        /// Joins a property name and a package index into a row name, so a property X in package 2
        /// becomes "X__2". FillPropertyNames and FIllProperties must build names the same way, or
        /// lookups find nothing.
        /// </summary>
        private string _propertyNameSeperator = "__";

        public ICommand GetFitPacketPressed
        {
            get { return _getFitPacketPressed; }
            set { SetValue(ref _getFitPacketPressed, value); }
        }

        public ICommand SetCurrentFitPacketDataOffsetPressed
        {
            get { return _setCurrentFitPacketDataOffsetPressed; }
            set { SetValue(ref _setCurrentFitPacketDataOffsetPressed, value); }
        }

        public ICommand GetLatestFitPacketOffsetPressed
        {
            get { return _getLatestFitPacketOffsetPressed; }
            set { SetValue(ref _getLatestFitPacketOffsetPressed, value); }
        }

        public ICommand ResetFitPacketPressed
        {
            get { return _resetFitPacketPressed; }
            set { SetValue(ref _resetFitPacketPressed, value); }
        }


        public FitPacketViewModel(ICommandFactoryService commandFactoryService, IHiCommandQueue hiCommandQueue)
        {
            Properties = new ObservableCollection<DisplayProperty>();

            _hiCommandQueue = hiCommandQueue;

            // Runs before the commands are assigned, so the rows exist before any callback can
            // search them.
            FillPropertyNames();
            Title = "Fit Packet";

            //Assign commands
            GetFitPacketPressed = commandFactoryService.Create(GetFitPacket);
            SetCurrentFitPacketDataOffsetPressed = commandFactoryService.Create(SetCurrentFitPacketDataOffset);
            GetLatestFitPacketOffsetPressed = commandFactoryService.Create(GetLatestFitPacketOffset);
            ResetFitPacketPressed = commandFactoryService.Create(ResetFitPacket);
        }

        private void FillPropertyNames()
        {
            var fitPacketDto = new FitPacketDto();
            Properties = new ObservableCollection<DisplayProperty>();
            Properties.Add(new DisplayProperty() {PropertyName = "PackageNumber"});
            var fitPacketPackagesProperty = typeof(FitPacketPackageDto).GetRuntimeProperties();
            // The number of package slots comes from a freshly constructed FitPacketDto, so a
            // received DTO with more packages has no rows for the extra ones, and FIllProperties
            // skips them.
            var count = fitPacketDto.FitPackages.Count();
            // The outer loop runs over package indexes and the inner loop over properties, so rows
            // are grouped per package. For example, 3 properties and 2 packages give 1 + 6 = 7
            // rows.
            for(var i = 0; i < count; i++)
            foreach (var fitPacketPackageProperty in fitPacketPackagesProperty)
            {
                    Properties.Add(new DisplayProperty() {PropertyName = fitPacketPackageProperty.Name + _propertyNameSeperator + i});
                }
        }

        private void SetCurrentFitPacketDataOffset()
        {
            uint offset;
            // An empty, null, negative or non-numeric entry makes the method return without
            // sending anything and without telling the user.
            if (!uint.TryParse(SetCurrentFitPacketDataOffsetEntry, out offset))
            {
                return;
            }

            // The same offset goes to both sides; no callback is registered, so the UI shows no
            // confirmation.
            var setCurrentOffsetForFitPacket = new SetCurrentFitPacketOffsetHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .WithOffset(offset)
                .Build();

            var args = new HiCommandArgsBuilder()
                .AddHiCommand(setCurrentOffsetForFitPacket)
                .WithForcedChannel(HiCommandChannels.HiCommandChannel_2)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(args);
        }

        private void GetFitPacket()
        {
            // The builder receives an empty DTO; the filled result comes back through the
            // callback's CommandResultValue rather than through this local variable.
            var fitPacketDto = new FitPacketDto();
            var hiCommand = new GetFitPacketHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .WithFitPacketDto(fitPacketDto)
                .Build();

            var args = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithCommandProcessedCallback(FitPacketReceived)
                .WithForcedChannel(HiCommandChannels.HiCommandChannel_2)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(args);
        }

        private void FitPacketReceived(HiCommandProcessedArgs<object> obj)
        {
            // Results that are not a FitPacketDto, including null, are ignored and leave the grid
            // unchanged.
            var fitPacketDto = obj.CommandResultValue as FitPacketDto;
            if (fitPacketDto == null)
            {
                return;
            }

            // The side reported for this result decides which columns are written, so a result for
            // one side leaves the other side's values untouched.
            var earSide = obj.ProcessedEarSide;
            FIllProperties(fitPacketDto, earSide);
        }

        private void FIllProperties(FitPacketDto fitPacketDto, EnumEarSide earSide)
        {
            var fitPacketPackagesProperty = typeof(FitPacketPackageDto).GetRuntimeProperties();
            // The package number has its own row, found by the fixed name that FillPropertyNames
            // gave it.
            var displayPackageNumber = Properties.FirstOrDefault(x => x.PropertyName.Equals("PackageNumber"));
            if (displayPackageNumber != null)
            {
                if (earSide == EnumEarSide.Right || earSide == EnumEarSide.Both)
                {
                    displayPackageNumber.ValueRight = fitPacketDto.PackageNumber.ToString();
                }
                if (earSide == EnumEarSide.Left || earSide == EnumEarSide.Both)
                {
                    displayPackageNumber.ValueLeft = fitPacketDto.PackageNumber.ToString();
                }
            }

            // The index i matches the "__i" suffix created in FillPropertyNames, so package i of
            // the received DTO fills the rows built for slot i.
            for (var i = 0; i < fitPacketDto.FitPackages.Count(); i++)
            {
                foreach (var fitPacketPackageProperty in fitPacketPackagesProperty)
                {
                    var displayProperty = Properties.FirstOrDefault(x => x.PropertyName.Equals(fitPacketPackageProperty.Name + _propertyNameSeperator + i));
                    if (displayProperty != null)
                    {
                        // Fetched only after the row is found, so packages without a matching row
                        // are never read.
                        var fitPacketPackage = fitPacketDto.FitPackages.ElementAt(i);
                        if (earSide == EnumEarSide.Left || earSide == EnumEarSide.Both)
                        {
                            // A getter that throws puts "Exception" into this cell instead of
                            // stopping the fill, so the remaining properties and packages still
                            // update; a null value shows as an empty string.
                            try
                            {
                                displayProperty.ValueLeft =
                                    fitPacketPackageProperty.GetValue(fitPacketPackage)?.ToString() ?? string.Empty;
                            } catch (Exception)
                            {
                                displayProperty.ValueLeft = "Exception";
                            }
                        }
                        // The same value is read a second time for the right column, so a Both
                        // result shows identical left and right cells for each property.
                        if (earSide == EnumEarSide.Right || earSide == EnumEarSide.Both)
                        {
                            try
                            {
                                displayProperty.ValueRight =
                                    fitPacketPackageProperty.GetValue(fitPacketPackage)?.ToString() ?? string.Empty;
                            } catch (Exception)
                            {
                                displayProperty.ValueRight = "Exception";
                            }
                        }
                    }
                }
            }
        }


        private void GetLatestFitPacketOffset()
        {
            // Asks both sides for their latest fit packet position; the answer is shown as text
            // and is not copied into SetCurrentFitPacketDataOffsetEntry.
            var getLatestFitPacketPosition = new GetLatestFitPacketPositionHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .Build();

            var args = new HiCommandArgsBuilder()
                .AddHiCommand(getLatestFitPacketPosition)
                .WithCommandProcessedCallback(LatestFitPacketOffsetReceived)
                .WithForcedChannel(HiCommandChannels.HiCommandChannel_2)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(args);
        }

        private void LatestFitPacketOffsetReceived(HiCommandProcessedArgs<object> obj)
        {
            // A null result still updates the text, which then reads "Latest offset: " with
            // nothing after it.
            string offset = obj.CommandResultValue?.ToString() ?? string.Empty;
            LatestReceivedFitPacketText = "Latest offset: " + offset;
        }

        private void ResetFitPacket()
        {
            // Clears stored data on both sides without a callback, so the grid keeps its old
            // values until the next GetFitPacket replaces them.
            var resetFitPacket = new ResetStoredFitPacketDataHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .Build();

            var args = new HiCommandArgsBuilder()
                .AddHiCommand(resetFitPacket)
                .WithForcedChannel(HiCommandChannels.HiCommandChannel_2)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(args);
        }
    }
}
