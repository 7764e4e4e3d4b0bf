/*
 * Shows the values of a device data-logging record as a table of named rows with a left-ear and a
 * right-ear column, and sends commands that read or reset that record on both ears. At
 * construction the public properties of DataLoggingDto are walked by reflection to create one
 * empty row per uint property, one per element of each IList<uint> property and one per key of
 * each IDictionary<IntelliZoom, uint> property. The read command's result comes back through
 * DataLoggingCommandProcessed, which walks the same properties in the same way, finds each row by
 * its generated name and writes the value into the column of the processed ear side. Row names
 * built in FillPropertyNames and in the callback must stay identical for values to land.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;

namespace BluetoothLe.Fapi.Ui.DataLogging
{
    public class DataLoggingViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// Queue used by both the read and the reset command; only the read command registers a
        /// result callback.
        /// </summary>
        private IHiCommandQueue _hiCommandQueue;
        /// <summary>
        /// Rows bound to the view; created and filled in the constructor, then only their values
        /// change.
        /// </summary>
        public ObservableCollection<DisplayProperty> Properties
        {
            get => _properties;
            set => SetValue(ref _properties, value);
        }

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        public ICommand GetDataLoggingDataPressed
        {
            get => _getDataLoggingDataPressed;
            set => SetValue(ref _getDataLoggingDataPressed, value);
        }

        public ICommand ResetDataLoggingDataPressed
        {
            get => _resetDataLoggingDataPressed;
            set => SetValue(ref _resetDataLoggingDataPressed, value);
        }

        private ObservableCollection<DisplayProperty> _properties;
        private string _title;
        /// <summary>
        /// Joins a DTO property name with a list index or dictionary key, so a list property X with
        /// three elements yields rows X__0, X__1 and X__2.
        /// </summary>
        private string _propertyNameSeperator = "__";
        private ICommand _getDataLoggingDataPressed;
        private ICommand _resetDataLoggingDataPressed;


        /// <summary>
        /// Properties must exist before FillPropertyNames adds rows to it; the two commands are
        /// wrapped by the factory service and bound as button actions.
        /// </summary>
        public DataLoggingViewModel(ICommandFactoryService commandFactoryService, IHiCommandQueue hiCommandQueue)
        {
            Properties = new ObservableCollection<DisplayProperty>();
            _hiCommandQueue = hiCommandQueue;
            FillPropertyNames();
            Title = "Data Logging";
            GetDataLoggingDataPressed = commandFactoryService.Create(GetDataLoggingData);
            ResetDataLoggingDataPressed = commandFactoryService.Create(ResetDataLogging);
        }

        /// <summary>
        /// Enqueued without a processed callback, so the displayed rows keep their previous values
        /// after a reset.
        /// </summary>
        private void ResetDataLogging()
        {
            var resetDataLoggingHiCommand = new ResetStoredDataLoggingDataHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both).Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
            .AddHiCommand(resetDataLoggingHiCommand)
            .WithForcedChannel(HiCommandChannels.ImmitBypass)
                .Build();
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Requests the record from both ears; each ear's result is handled separately by
        /// DataLoggingCommandProcessed.
        /// </summary>
        private void GetDataLoggingData()
        {
            var getDataLoggingHiCommand = new GetDataLoggingHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both).Build();
            GenerateArgsAndSendDataLoggingCommand(getDataLoggingHiCommand);
        }

        /// <summary>
        /// Sends the command over the forced ImmitBypass channel and hooks
        /// DataLoggingCommandProcessed to its result; GetDataLoggingData is its only caller here.
        /// </summary>
        private void GenerateArgsAndSendDataLoggingCommand(IHiCommand hiCommand)
        {
            var resetDataLoggingHiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithForcedChannel(HiCommandChannels.ImmitBypass)
                .WithCommandProcessedCallback(DataLoggingCommandProcessed)
                .Build();
            _hiCommandQueue.EnqueueHiCommand(resetDataLoggingHiCommandArgs);
        }

        /// <summary>
        /// Any result that is not a DataLoggingDto is ignored, leaving the rows as they were.
        /// </summary>
        private void DataLoggingCommandProcessed(HiCommandProcessedArgs<object> obj)
        {
            if (!(obj.CommandResultValue is DataLoggingDto dataLoggingDto))
            {
                return;
            }

            // Decides the column: Left fills ValueLeft, Right fills ValueRight, Both fills both
            // with the same value.
            var earSide = obj.ProcessedEarSide;

            // get the properties of the data logging class
            foreach (PropertyInfo dataLoggingProperty in typeof(DataLoggingDto).GetRuntimeProperties())
            {
                var propertyType = dataLoggingProperty.PropertyType;
                // check primitive data type 
                if (propertyType == typeof(uint))
                {
                    // find the matching property name in the view
                    var currentProp = Properties.FirstOrDefault(x => x.PropertyName.Equals(dataLoggingProperty.Name ?? ""));
                    var propValue = dataLoggingProperty.GetValue(dataLoggingDto);
                    // set the value
                    if (earSide == EnumEarSide.Left || earSide == EnumEarSide.Both)
                    {
                        // The uint is shown as its decimal text, e.g. 42 becomes "42".
                        currentProp.ValueLeft = propValue.ToString();
                    }

                    if (earSide == EnumEarSide.Right || earSide == EnumEarSide.Both)
                    {
                        currentProp.ValueRight = propValue.ToString();
                    }
                }
                // check IList<uint>
                else if (propertyType == typeof(IList<uint>))
                {
                    // Element i of the list maps to the row named with suffix __i, matching the
                    // index used when the rows were built.
                    var list = ((IList<uint>)dataLoggingProperty.GetValue(dataLoggingDto));
                    for (var i = 0; i < list.Count; i++)
                    {
                        // find the matching property name in the view
                        var currentProp = Properties.FirstOrDefault(x => x.PropertyName.Equals($"{dataLoggingProperty.Name}{_propertyNameSeperator}{i}"));
                        var propValue = list.ElementAt(i);

                        // set the value
                        if (earSide == EnumEarSide.Left || earSide == EnumEarSide.Both)
                        {
                            currentProp.ValueLeft = propValue.ToString();
                        }

                        if (earSide == EnumEarSide.Right || earSide == EnumEarSide.Both)
                        {
                            currentProp.ValueRight = propValue.ToString();
                        }
                    }
                }
                // check IDictionary<IntelliZoom, uint>
                else if (propertyType == typeof(IDictionary<IntelliZoom, uint>))
                {
                    // Each entry maps to the row whose suffix is the key's ToString text, the same
                    // text FillPropertyNames used.
                    var dictionary = (IDictionary<IntelliZoom, uint>)dataLoggingProperty.GetValue(dataLoggingDto);
                    foreach (var value in dictionary)
                    {
                        // find the matching property name in the view
                        var currentProp = Properties.FirstOrDefault(x => x.PropertyName.Equals($"{dataLoggingProperty.Name}{_propertyNameSeperator}{value.Key}"));

                        // set the value
                        if (earSide == EnumEarSide.Left || earSide == EnumEarSide.Both)
                        {
                            currentProp.ValueLeft = value.Value.ToString();
                        }

                        if (earSide == EnumEarSide.Right || earSide == EnumEarSide.Both)
                        {
                            currentProp.ValueRight = value.Value.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs once from the constructor; rows get only names here and stay empty until a read
        /// result arrives.
        /// </summary>
        private void FillPropertyNames()
        {
            // A default instance is created only to learn how many list elements and which
            // dictionary keys exist, since these decide how many rows are made.
            var dataLoggingDto = new DataLoggingDto();
            // get the properties of the data logging class
            foreach (PropertyInfo dataLoggingProperty in typeof(DataLoggingDto).GetRuntimeProperties())
            {
                var propertyType = dataLoggingProperty.PropertyType;
                // check primitive data type 
                if (propertyType == typeof(uint))
                {
                    // add the property to the view
                    Properties.Add(new DisplayProperty() { PropertyName = dataLoggingProperty.Name });
                }
                // check IList<uint>
                else if (propertyType == typeof(IList<uint>))
                {
                    var list = ((IList<uint>)dataLoggingProperty.GetValue(dataLoggingDto));
                    // Uses the LINQ Count() over the list; one row per element present in the
                    // default DTO.
                    for (var i = 0; i < list.Count(); i++)
                    {
                        // add the property to the view
                        Properties.Add(new DisplayProperty() { PropertyName = $"{dataLoggingProperty.Name}{_propertyNameSeperator}{i}" });
                    }
                }
                // check IDictionary<IntelliZoom, uint>
                else if (propertyType == typeof(IDictionary<IntelliZoom, uint>))
                {
                    var dictionary = (IDictionary<IntelliZoom, uint>)dataLoggingProperty.GetValue(dataLoggingDto);
                    // Rows follow the dictionary's enumeration order for its keys.
                    foreach (var value in dictionary)
                    {
                        // add the property to the view
                        Properties.Add(new DisplayProperty() { PropertyName = $"{dataLoggingProperty.Name}{_propertyNameSeperator}{value.Key}" });
                    }
                }
            }
        }
    }
}
