/*
 * Lets a user read and write class-based frequency shaping offsets, the shaping enable flag and a
 * class freeze on both ear sides by queuing hi commands. The constructor builds an editable grid
 * with one row for each DTO property and each band except Undefined, keyed by the property name
 * and band name joined with the separator. Get commands send their result to CbfsDataReceived,
 * which finds grid rows by that composite key. Set commands turn the grid back into a DTO through
 * ResolveCbfsFromList, which splits the same key. Both directions depend on the key format staying
 * the same.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    public class CbfsViewModel : PropertyChangedHandlerBase
    {
        private IHiCommandQueue _hiCommandQueue;
        private readonly ICommandFactoryService _commandFactoryService;
        private CbfsClass _cbfsFreezeClassSelectedValue;
        /// <summary>
        /// ResolveCbfsFromList reads only parts 0 and 1 after splitting on this separator, so
        /// neither a property name nor a band name may contain it.
        /// </summary>
        private readonly string _propertySeperator = "__";
        /// <summary>
        /// Holds the ToString of the last enable-state result, or null when that result was null.
        /// </summary>
        private string _isCbfsEnabled;

        public ICommand ToggleCbfsCommand { get; set; }
        public ICommand GetCbfsEnableCommand { get; set; }
        public ICommand GetCbfsCr1OffsetCommand { get; set; }
        public ICommand SetCbfsCr1OffsetCommand { get; set; }
        public ICommand GetCbfsCr2OffsetCommand { get; set; }
        public ICommand SetCbfsCr2OffsetCommand { get; set; }
        public ICommand GetCbfsGainOffsetCommand { get; set; }
        public ICommand SetCbfsGainOffsetCommand { get; set; }
        public ICommand ApplyCbfsFreezeCommand { get; set; }
        public ObservableCollection<CbfsDisplayProperty> CbfsData { get; set; }

        public CbfsClass CbfsFreezeClassSelectedValue
        {
            get { return _cbfsFreezeClassSelectedValue; }
            set { SetValue(ref _cbfsFreezeClassSelectedValue, value, nameof(CbfsFreezeClassSelectedValue)); }
        }

        public ObservableCollection<CbfsClass> CbfsFreezeClassValues { get; set; }

        public string IsCbfsEnabled
        {
            get { return _isCbfsEnabled; }
            set { SetValue(ref _isCbfsEnabled, value, nameof(IsCbfsEnabled)); }
        }

        public CbfsViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            ResolveCommands();

            FillEmptyCbfsData();
            FillPickerValues();
        }

        /// <summary>
        /// The picker also lists Undefined, and choosing it makes ApplyCbfsFreeze return without
        /// sending anything.
        /// </summary>
        private void FillPickerValues()
        {
            var enumValues = Enum.GetValues(typeof(CbfsClass)).Cast<CbfsClass>();
            CbfsFreezeClassValues = new ObservableCollection<CbfsClass>(enumValues);
        }

        /// <summary>
        /// Grid rows are built from the DTO type and the band enum, not from a device reply, so
        /// every key that CbfsDataReceived looks up already exists.
        /// </summary>
        private void FillEmptyCbfsData()
        {
            CbfsData = new ObservableCollection<CbfsDisplayProperty>();

            // Every property that the reflection call returns becomes a class in the grid; with 3
            // properties and 5 bands other than Undefined, the grid gets 15 rows.
            var cbfsOffsetClasses = new ClassBasedFrequencyOffsetDto().GetType().GetRuntimeProperties();
            var frequencyNames = Enum.GetValues(typeof(ClassBasedFrequencyBands)).Cast<ClassBasedFrequencyBands>();

            //Cbfsdata class and all band names in each class are extracted from logic instead of from actual xml data because the received xml contents varies in content
            //and order each time we get them after setting our data.
            foreach (var cbfsOffsetClass in cbfsOffsetClasses)
            {
                foreach (var frequencyName in frequencyNames)
                {
                    if (frequencyName == ClassBasedFrequencyBands.Undefined)
                    {
                        continue;
                    }

                    // For a property A and band B the key is "A__B"; the empty value marks a cell
                    // the user has not filled in.
                    var cbfsData = new CbfsDisplayProperty
                    {
                        FrequencyBandName = $"{cbfsOffsetClass.Name}{_propertySeperator}{frequencyName}",
                        FrequencyValue = string.Empty
                    };

                    CbfsData.Add(cbfsData);
                }
            }
        }

        /// <summary>
        /// Each factory call wraps one method as an ICommand; only ToggleCbfsEnabledState takes the
        /// command parameter.
        /// </summary>
        private void ResolveCommands()
        {
            GetCbfsEnableCommand = _commandFactoryService.Create(GetCbfsEnabledState);
            ToggleCbfsCommand = _commandFactoryService.Create(ToggleCbfsEnabledState);
            GetCbfsCr1OffsetCommand = _commandFactoryService.Create(GetCbfsCr1Offset);
            GetCbfsCr2OffsetCommand = _commandFactoryService.Create(GetCbfsCr2Offset);
            GetCbfsGainOffsetCommand = _commandFactoryService.Create(GetCbfsGainOffset);

            SetCbfsCr1OffsetCommand = _commandFactoryService.Create(SetCbfsCr1Offset);
            SetCbfsCr2OffsetCommand = _commandFactoryService.Create(SetCbfsCr2Offset);
            SetCbfsGainOffsetCommand = _commandFactoryService.Create(SetCbfsGainOffset);
            ApplyCbfsFreezeCommand = _commandFactoryService.Create(ApplyCbfsFreeze);
        }

        private void ApplyCbfsFreeze()
        {
            // Undefined is not a class to freeze, so no command is queued.
            if (CbfsFreezeClassSelectedValue == CbfsClass.Undefined)
            {
                return;
            }

            // No processed callback is attached, so the device's answer is not shown in this view
            // model.
            var cmd = new SetCbfsFreezeUnfreezeHiCommandBuilder().WithEarSide(EnumEarSide.Both).WithCbfsClass(CbfsFreezeClassSelectedValue).Build();

            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private ClassBasedFrequencyOffsetDto ResolveCbfsFromList()
        {
            var cbfsDto = new ClassBasedFrequencyOffsetDto();

            // Empty cells are left out, so the DTO only carries bands the user has filled in or
            // that a Get has filled in.
            foreach (var cbfs in CbfsData)
            {
                if (cbfs.FrequencyValue.Equals(string.Empty))
                {
                    continue;
                }

                var bandData = cbfs.FrequencyBandName.Split(new[] { _propertySeperator }, StringSplitOptions.None);
                var className = bandData[0];
                var cbfsBandName = bandData[1];
                // A non-numeric entry is logged and left out of the DTO, like an empty cell.
                int cbfsBandValue;
                if (!int.TryParse(cbfs.FrequencyValue, out cbfsBandValue))
                {
                    Log.Message($"ClassName - {className}; CbfsBandName - {cbfsBandName}; non-numeric value skipped");
                    continue;
                }
                // The band part came from the enum's own name in FillEmptyCbfsData, so it parses
                // back to the same value.
                var cbfsBandEnumValue = (ClassBasedFrequencyBands)Enum.Parse(typeof(ClassBasedFrequencyBands), cbfsBandName);

                Log.Message($"ClassName - {className}; CbfsBandName - {cbfsBandName}; CbfsBandValue - {cbfsBandValue}");

                // The first part names a DTO property. If that property is still null, a new
                // dictionary is created and then written back with SetValue, so later rows of the
                // same class add to it. For example, "A__B1"=3 and "A__B2"=-2 give property A the
                // dictionary {B1:3, B2:-2}. Keys are unique in the grid, so Add meets no
                // duplicate.
                var cbfsOffsetClass = typeof(ClassBasedFrequencyOffsetDto).GetRuntimeProperty(className);
                var bandDictionary = (IDictionary<ClassBasedFrequencyBands, int>)cbfsOffsetClass.GetValue(cbfsDto);
                if (bandDictionary == null)
                {
                    bandDictionary = new Dictionary<ClassBasedFrequencyBands, int>();
                }

                bandDictionary.Add(cbfsBandEnumValue, cbfsBandValue);
                cbfsOffsetClass.SetValue(cbfsDto, bandDictionary);
            }

            return cbfsDto;
        }

        private void SetCbfsCr1Offset()
        {
            // All three Set methods send the same DTO built from the whole grid, and only the
            // builder chosen differs.
            var cbfsDto = ResolveCbfsFromList();

            var cmd = new SetCbfsCr1OffsetHiCommandBuilder().WithEarSide(EnumEarSide.Both).WithClassBasedFrequencyOffsetDto(cbfsDto).Build();

            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void SetCbfsCr2Offset()
        {
            var cbfsDto = ResolveCbfsFromList();

            var cmd = new SetCbfsCr2OffsetHiCommandBuilder().WithEarSide(EnumEarSide.Both).WithClassBasedFrequencyOffsetDto(cbfsDto).Build();

            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void SetCbfsGainOffset()
        {
            var cbfsDto = ResolveCbfsFromList();

            var cmd = new SetCbfsGainOffsetHiCommandBuilder().WithEarSide(EnumEarSide.Both).WithClassBasedFrequencyOffsetDto(cbfsDto).Build();

            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void GetCbfsCr1Offset()
        {
            var cmd = new GetCbfsCr1OffsetHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();
            // All three Get methods use the same callback, so a later reply overwrites the grid
            // cells that an earlier reply filled.
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).WithCommandProcessedCallback(CbfsDataReceived).Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void GetCbfsCr2Offset()
        {
            var cmd = new GetCbfsCr2OffsetHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).WithCommandProcessedCallback(CbfsDataReceived).Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void GetCbfsGainOffset()
        {
            var cmd = new GetCbfsGainOffsetHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).WithCommandProcessedCallback(CbfsDataReceived).Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void CbfsDataReceived(HiCommandProcessedArgs<object> obj)
        {
            // Any result that is not a ClassBasedFrequencyOffsetDto, including a derived type, is
            // ignored and the grid keeps its old values; so is a null result.
            if (obj.CommandResultValue?.GetType() != typeof(ClassBasedFrequencyOffsetDto))
            {
                return;
            }

            // Properties are read from the received object, which the check above ensures is
            // exactly the DTO type, so each name matches a grid class.
            var cbfsData = (ClassBasedFrequencyOffsetDto)obj.CommandResultValue;
            var cbfsOffsetClasses = cbfsData.GetType().GetRuntimeProperties();
            var allFrequencies = Enum.GetValues(typeof(ClassBasedFrequencyBands)).Cast<ClassBasedFrequencyBands>();

            foreach (var cbfsOffsetClass in cbfsOffsetClasses)
            {
                // Only bands present in the reply are written; all other cells keep their current
                // text, including values the user typed.
                foreach (var frequencyName in (IDictionary<ClassBasedFrequencyBands, int>)cbfsOffsetClass.GetValue(cbfsData))
                {
                    if (frequencyName.Key == ClassBasedFrequencyBands.Undefined)
                    {
                        continue;
                    }

                    // First finds the row whose key was built the same way in FillEmptyCbfsData.
                    // The value is stored as decimal text, which int.TryParse reads back on the
                    // next Set.
                    CbfsData.First(x => x.FrequencyBandName.Equals($"{cbfsOffsetClass.Name}{_propertySeperator}{frequencyName.Key}")).FrequencyValue = frequencyName.Value.ToString();
                }
            }
        }

        private void GetCbfsEnabledState()
        {
            var cmd = new GetCbfsEnableHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).WithCommandProcessedCallback(CbfsEnabledStateReceived).Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void CbfsEnabledStateReceived(HiCommandProcessedArgs<object> obj)
        {
            // The enable state is kept as the result's text rather than a bool, so the view shows
            // whatever the result's ToString gives.
            IsCbfsEnabled = obj.CommandResultValue?.ToString();
        }

        private void ToggleCbfsEnabledState(object param)
        {
            // Any parameter that is not a bool returns without queuing a command.
            if (param.GetType() != typeof(bool))
            {
                return;
            }

            var isEnabled = (bool)param;
            var setCbfsEnableCommandBuilder = new SetCbfsEnableHiCommandBuilder().WithEarSide(EnumEarSide.Both);

            // The builder methods return the builder, so the result is assigned back before Build.
            if (isEnabled)
            {
                setCbfsEnableCommandBuilder = setCbfsEnableCommandBuilder.Enable();
            }
            else
            {
                setCbfsEnableCommandBuilder = setCbfsEnableCommandBuilder.Disable();
            }

            var cmd = setCbfsEnableCommandBuilder.Build();
            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(cmd).Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }
    }
}
