/*
 * Builds a two-column (left and right ear) table of the displayable properties of the Digital
 * Assistant context information DTO and fills it with values read from the hearing aids. At
 * construction, FillPropertyNames reflects over the DTO type and creates one row per scalar
 * property, plus one row per list index or dictionary key for collection properties, using a
 * default-constructed DTO to learn the counts and keys. GetDigitalAssistantContextInformation
 * checks that a hearing system and the requested ear's aid exist, starts a stopwatch and enqueues
 * a HI command. The queue later calls DigitalAssistantContextInformationCommandProcessed, which
 * stops the stopwatch, stores the DTO for the answering side and writes each value into the
 * matching row's left or right column. Rows are found only by their generated names, so both
 * methods must build names the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using BleWrapper.Core.Contracts;
using BluetoothLe.Fapi.Ui.DataLogging;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Audiogram;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
using Foundation.Core.BusinessLayer.DataStructures.FittingParameters;
using Foundation.Core.BusinessLayer.DataStructures.MicMode;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using Foundation.Core.BusinessLayer.DataStructures.Receiver;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.LegacyTypes;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.EnumTypes;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.Builder;
using DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Commands;
using ICommand = System.Windows.Input.ICommand;
using EarSide = DRALADEX.Core.EnumTypes.EarSide;

namespace DRALADEX.Core.ViewModels.DigitalAssistant
{
    /// <summary>
    /// Implementation of the get Digital Assistant context information use case.
    /// </summary>
    public class DigitalAssistantGetContextInformationViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// Joins a property name to a list index or dictionary key in generated row names, so a
        /// list property X yields rows X__0, X__1 and so on.
        /// </summary>
        private const string DefaultPropertyNameSeperator = "__";

        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IBleWrapper _bleWrapper;

        /// <summary>
        /// Both FillPropertyNames and the callback read this field, so a value changed after
        /// construction would make the callback look for names that no row carries.
        /// </summary>
        private string _propertyNameSeperator = DefaultPropertyNameSeperator;
        /// <summary>
        /// Times one request from just before it is enqueued until its callback runs; a second
        /// request made before the first finishes restarts it, so the reported time covers only the
        /// latest request.
        /// </summary>
        private Stopwatch _stopwatch = new Stopwatch();
        private ObservableCollection<DisplayProperty> _properties;
        private string _contextInformationText;
        /// <summary>
        /// Last DTO received for each side, stored by the callback according to the side of the
        /// answering aid.
        /// </summary>
        private DigitalAssistantContextInformationDto _leftDigitalAssistantContextInformationDto;
        private DigitalAssistantContextInformationDto _rightDigitalAssistantContextInformationDto;

        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalAssistantGetContextInformationViewModel"/> class.
        /// </summary>
        /// <param name="hiCommandQueue">Instance of HiCommandQueue</param>
        /// <param name="commandFactoryService">Instance of CommandFactoryService</param>
        /// <param name="bleWrapper">Instance of BleWrapper</param>
        public DigitalAssistantGetContextInformationViewModel(IHiCommandQueue hiCommandQueue,
            ICommandFactoryService commandFactoryService, IBleWrapper bleWrapper)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            _bleWrapper = bleWrapper;

            // Must be assigned before FillPropertyNames runs, because that method adds rows to
            // this collection.
            Properties = new ObservableCollection<DisplayProperty>();

            // Rows are created only here; the callback updates existing rows and never adds new
            // ones.
            FillPropertyNames();

            // The command's parameter is passed through as the param argument, so the view binds
            // it to an EarSide value.
            GetDigitalAssistantContextInformationCommand = _commandFactoryService.Create(GetDigitalAssistantContextInformation);
        }

        /// <summary>
        /// Gets the get Digital Assistant context information command.
        /// </summary>
        public ICommand GetDigitalAssistantContextInformationCommand { get; set; }

        /// <summary>
        /// One row per displayable value, holding the generated name and a left and a right value
        /// string.
        /// </summary>
        public ObservableCollection<DisplayProperty> Properties
        {
            get => _properties;
            set => SetValue(ref _properties, value);
        }

        public string ContextInformationText
        {
            get => _contextInformationText;
            set => SetValue(ref _contextInformationText, value);
        }

        /// <summary>
        /// A param that is not a boxed EarSide, including null, makes the method return without
        /// changing the status text or the table.
        /// </summary>
        public void GetDigitalAssistantContextInformation(object param)
        {
            if (!(param is EarSide))
            {
                return;
            }

            var earSide = (EarSide)param;

            var hearingSystem = _bleWrapper.SelectedHearingSystem;
            if (hearingSystem == null)
            {
                // Only the status text changes; rows keep the values from earlier reads.
                ContextInformationText = "No HearingAids available";
                return;
            }

            // The ear side only selects which aid must be present; the command below is built for
            // the whole hearing system.
            var hearingAid = earSide == EarSide.Left ? hearingSystem.Left : hearingSystem.Right;
            if (hearingAid == null)
            {
                ContextInformationText = string.Format("No HearingAid for {0} available", earSide);
                return;
            }

            // The side of the answer is not fixed here; the callback takes it from the hearing aid
            // reported in its arguments.
            var hiCommand = new GetDigitalAssistantContextInformationHiCommandBuilder().ForHearingSystem(hearingSystem)
                .Build();

            var processCommandParameters = new HiCommandArgsBuilder().AddHiCommand(hiCommand)
                .WithCommandProcessedCallback(DigitalAssistantContextInformationCommandProcessed)
                .Build();

            // Restart zeroes and starts the stopwatch, so the elapsed time begins just before the
            // enqueue.
            _stopwatch.Restart();

            // Returns without waiting; the result arrives later through
            // DigitalAssistantContextInformationCommandProcessed.
            _hiCommandQueue.EnqueueHiCommand(processCommandParameters);
        }

        private void DigitalAssistantContextInformationCommandProcessed(HiCommandProcessedArgs<object> args)
        {
            _stopwatch.Stop();

            // When the result is null or not this DTO type, the method returns before touching the
            // status text or the rows.
            var digitalAssistantContextInformationDto =
                args.CommandResultValue as DigitalAssistantContextInformationDto;
            if (digitalAssistantContextInformationDto == null)
            {
                return;
            }

            // The answering aid's side decides which column receives the values.
            var side = args.HeaingAid.Side;

            // A side that is neither Left nor Right stores no DTO, and because every assignment
            // below tests the side again, it updates no row; only the status text changes.
            if (side == Side.Left)
            {
                _leftDigitalAssistantContextInformationDto = digitalAssistantContextInformationDto;
            }
            else if (side == Side.Right)
            {
                _rightDigitalAssistantContextInformationDto = digitalAssistantContextInformationDto;
            }

            // Produces, for example, "Read context information for Left side in 350 ms; Was
            // successful: True".
            ContextInformationText = string.Format("Read context information for {0} side in {1} ms; Was successful: {2}",
                side, _stopwatch.ElapsedMilliseconds, args.CompletionSuccessful);

            // Uses the same type tests in the same order as FillPropertyNames; properties of any
            // other type are skipped, so they have no rows and get no values.
            foreach (var contextProperty in typeof(DigitalAssistantContextInformationDto).GetRuntimeProperties())
            {
                var propertyType = contextProperty.PropertyType;

                // Each of these types maps to exactly one row named after the property itself.
                if (propertyType == typeof(uint) || propertyType == typeof(int) || propertyType == typeof(bool) ||
                    propertyType == typeof(Guid) || propertyType == typeof(EarhookType) ||
                    propertyType == typeof(EarMoldType) || propertyType == typeof(VentType) ||
                    propertyType == typeof(ReceiverTypePreset) || propertyType == typeof(ExperienceLevel) ||
                    propertyType == typeof(EnumBrand) || propertyType == typeof(MicrophoneOperationMode) ||
                    propertyType == typeof(NaturalFocusStrengthPreset) || propertyType == typeof(OvdStrength) ||
                    propertyType == typeof(GainValue) || propertyType == typeof(ShellType))
                {
                    // The row must exist and the property value must be non-null; a missing row or
                    // a null value throws a NullReferenceException on the assignment below.
                    var displayProperty = Properties.FirstOrDefault(x =>
                        x.PropertyName.Equals(contextProperty.Name ?? ""));
                    var value = contextProperty.GetValue(digitalAssistantContextInformationDto);
                    if (side == Side.Left)
                    {
                        displayProperty.ValueLeft = value.ToString();
                    }

                    if (side == Side.Right)
                    {
                        displayProperty.ValueRight = value.ToString();
                    }
                }
                else if (propertyType == typeof(List<GainValue>))
                {
                    // One row per index; the received list must not be longer than the default
                    // DTO's list, since rows exist only for the indices seen at construction.
                    var list =
                        (IList<GainValue>)contextProperty.GetValue(digitalAssistantContextInformationDto);
                    for (int i = 0; i < list.Count; i++)
                    {
                        var displayProperty = Properties.FirstOrDefault(x =>
                            x.PropertyName.Equals(
                                $"{contextProperty.Name}{_propertyNameSeperator}{i}"));
                        // ElementAt on an IList uses the indexer, so each access takes constant
                        // time.
                        var gain = list.ElementAt(i);
                        if (side == Side.Left)
                        {
                            displayProperty.ValueLeft = gain.ToString();
                        }

                        if (side == Side.Right)
                        {
                            displayProperty.ValueRight = gain.ToString();
                        }
                    }
                }
                else if (propertyType == typeof(IDictionary<ClassBasedFrequencyBands, int>))
                {
                    // One row per key; keys must be among those present in the default DTO's
                    // dictionary, because FillPropertyNames made rows only for those.
                    foreach (var value in
                        (IDictionary<ClassBasedFrequencyBands, int>)
                        contextProperty.GetValue(digitalAssistantContextInformationDto))
                    {
                        var displayProperty = Properties.FirstOrDefault(x =>
                            x.PropertyName.Equals(
                                $"{contextProperty.Name}{_propertyNameSeperator}{value.Key}"));
                        if (side == Side.Left)
                        {
                            displayProperty.ValueLeft = $"{value.Value}";
                        }

                        if (side == Side.Right)
                        {
                            displayProperty.ValueRight = $"{value.Value}";
                        }
                    }
                }
                else if (propertyType == typeof(FourBandLevelMeter))
                {
                    // The level meter's FourBandLevels pairs are handled like the dictionary
                    // above, with each key's string form completing the row name.
                    foreach (var value in ((FourBandLevelMeter)contextProperty.GetValue(
                        digitalAssistantContextInformationDto))
                        .FourBandLevels)
                    {
                        var displayProperty = Properties.FirstOrDefault(x =>
                            x.PropertyName.Equals(
                                $"{contextProperty.Name}{_propertyNameSeperator}{value.Key}"));
                        if (side == Side.Left)
                        {
                            displayProperty.ValueLeft = $"{value.Value}";
                        }

                        if (side == Side.Right)
                        {
                            displayProperty.ValueRight = $"{value.Value}";
                        }
                    }
                }
                else if (propertyType == typeof(AudiogramAirCondition))
                {
                    // Air-conditioning values use the same key-to-row scheme, so their keys must
                    // match the ones present in a default-constructed AudiogramAirCondition.
                    foreach (var value in
                        ((AudiogramAirCondition)contextProperty.GetValue(digitalAssistantContextInformationDto))
                        .AirConditioningValues)
                    {
                        var displayProperty = Properties.FirstOrDefault(x =>
                            x.PropertyName.Equals(
                                $"{contextProperty.Name}{_propertyNameSeperator}{value.Key}"));
                        if (side == Side.Left)
                        {
                            displayProperty.ValueLeft = $"{value.Value}";
                        }

                        if (side == Side.Right)
                        {
                            displayProperty.ValueRight = $"{value.Value}";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs once, from the constructor, and fixes the set and order of rows shown in the table.
        /// </summary>
        private void FillPropertyNames()
        {
            // This default instance supplies list lengths and dictionary keys; if one of its
            // collections is empty, that property gets no rows, and values received for it later
            // cannot be shown.
            var contextInformation = new DigitalAssistantContextInformationDto();
            foreach (var contextProperty in typeof(DigitalAssistantContextInformationDto).GetRuntimeProperties())
            {
                var propertyType = contextProperty.PropertyType;

                if (propertyType == typeof(uint) || propertyType == typeof(int) || propertyType == typeof(bool) ||
                    propertyType == typeof(Guid) || propertyType == typeof(EarhookType) ||
                    propertyType == typeof(EarMoldType) || propertyType == typeof(VentType) ||
                    propertyType == typeof(ReceiverTypePreset) || propertyType == typeof(ExperienceLevel) ||
                    propertyType == typeof(EnumBrand) || propertyType == typeof(MicrophoneOperationMode) ||
                    propertyType == typeof(NaturalFocusStrengthPreset) || propertyType == typeof(OvdStrength) ||
                    propertyType == typeof(GainValue) || propertyType == typeof(ShellType))
                {
                    var newDisplayProperty = new DisplayProperty()
                    {
                        PropertyName = contextProperty.Name
                    };
                    Properties.Add(newDisplayProperty);
                }
                else if (propertyType == typeof(List<GainValue>))
                {
                    // The DTO's property is declared as List<GainValue>, so the cast to
                    // IList<GainValue> always succeeds for a non-null value.
                    var list = (IList<GainValue>)contextProperty.GetValue(contextInformation);
                    for (int i = 0; i < list.Count(); i++)
                    {
                        var newDisplayProperty = new DisplayProperty()
                        {
                            PropertyName = $"{contextProperty.Name}{_propertyNameSeperator}{i}"
                        };
                        Properties.Add(newDisplayProperty);
                    }
                }
                else if (propertyType == typeof(IDictionary<ClassBasedFrequencyBands, int>))
                {
                    // Row order follows the dictionary's enumeration order.
                    foreach (var value in
                        (IDictionary<ClassBasedFrequencyBands, int>)contextProperty.GetValue(contextInformation))
                    {
                        var newDisplayProperty = new DisplayProperty()
                        {
                            PropertyName = $"{contextProperty.Name}{_propertyNameSeperator}{value.Key}"
                        };
                        Properties.Add(newDisplayProperty);
                    }
                }
                else if (propertyType == typeof(FourBandLevelMeter))
                {
                    foreach (var value in ((FourBandLevelMeter)contextProperty.GetValue(contextInformation))
                        .FourBandLevels)
                    {
                        var newDisplayProperty = new DisplayProperty()
                        {
                            PropertyName = $"{contextProperty.Name}{_propertyNameSeperator}{value.Key}"
                        };
                        Properties.Add(newDisplayProperty);
                    }
                }
                else if (propertyType == typeof(AudiogramAirCondition))
                {
                    foreach (var value in ((AudiogramAirCondition)contextProperty.GetValue(contextInformation))
                        .AirConditioningValues)
                    {
                        var newDisplayProperty = new DisplayProperty()
                        {
                            PropertyName = $"{contextProperty.Name}{_propertyNameSeperator}{value.Key}"
                        };
                        Properties.Add(newDisplayProperty);
                    }
                }
            }
        }
    }
}
