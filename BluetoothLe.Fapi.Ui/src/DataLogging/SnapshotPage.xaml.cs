/*
 * Shows a device snapshot as a table of property values for the left and right ear. At
 * construction the view model creates one DisplayProperty row for each runtime property of
 * SnapshotDto, so the rows exist before any data arrives. The GetSnapshotPressed command enqueues
 * a bilateral snapshot request on the HiCommand queue. When the queue reports the command as
 * processed, SnapshotDataReceived reads each SnapshotDto property by reflection. It writes the
 * text into the matching row's left column, right column or both, depending on the processed ear
 * side.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using System.Collections.ObjectModel;

namespace BluetoothLe.Fapi.Ui.DataLogging
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SnapshotPage : ContentPage
    {
        public SnapshotPage()
        {
            InitializeComponent();
        }

    }

    /// <summary>
    /// One table row. PropertyName is the key that SnapshotDataReceived matches against SnapshotDto
    /// property names; it raises no change notification, so changing it after binding does not
    /// update the view.
    /// </summary>
    public class DisplayProperty:INotifyPropertyChanged
    {
        public string PropertyName { get; set; }

        private string _valueLeft;
        public  string ValueLeft
        {
            get { return _valueLeft; }

            set
            {
                _valueLeft = value;

                // The null check skips raising the event when nothing is subscribed; ValueRight
                // follows the same pattern.
                if (PropertyChanged != null)//INotifyChanged
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ValueLeft"));
                }
            }
        }


        private string _valueRight;
        public string ValueRight
        {
            get { return _valueRight; }

            set
            {
                _valueRight = value;

                if (PropertyChanged != null)//INotifyChanged
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ValueRight"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    public class SnapshotViewModel : PropertyChangedHandlerBase
    {
        private IHiCommandQueue _hiCommandQueue;

        private ObservableCollection<DisplayProperty> _properties;
        public ObservableCollection<DisplayProperty> Properties
        {
            get { return _properties; }
            set { this.SetValue( ref _properties, value); }
        }

        private String _title;
        public string Title
        {
            get { return _title; }
            set { this.SetValue(ref _title, value); }
        }

        private ICommand _getSnapshotPressed;

        public ICommand GetSnapshotPressed
        {
            get { return _getSnapshotPressed; }
            set { this.SetValue(ref _getSnapshotPressed, value); }
        }


        public SnapshotViewModel(ICommandFactoryService commandFactoryService, IHiCommandQueue hiCommandQueue ) 
        {
            // This must be created before FillPropertyNames runs, because that method calls Clear
            // on it and would otherwise throw a NullReferenceException.
            Properties = new ObservableCollection<DisplayProperty>();
            _hiCommandQueue = hiCommandQueue;

            Title = "Snapshot";

            // The command only queues the request; results arrive later through the
            // SnapshotDataReceived callback.
            GetSnapshotPressed = commandFactoryService.Create(GetSnapshot);

            FillPropertyNames();

        }

        /// <summary>
        /// Rebuilds the rows from SnapshotDto's property names with both values left null, so the
        /// table shows names before any snapshot is received.
        /// </summary>
        private void FillPropertyNames()
        {
            var snapshotProperties = typeof(SnapshotDto).GetRuntimeProperties();
            Properties.Clear();
            foreach (var snapshotProperty in snapshotProperties)
            {
                var prop = new DisplayProperty() { PropertyName = snapshotProperty.Name} ;
                
                Properties.Add(prop);

            }



        }

        private void GetSnapshot()
        {
            // Bilateral asks for both ears in one command; the args below attach the forced
            // ear-specific channel and the completion callback.
            var snapshotCommand = new GetSnapshotHiCommandBuilder().WithEarSide(EnumEarSide.Bilateral).Build();
            var hiCommandArgsSnapshot = new HiCommandArgsBuilder()
                .AddHiCommand(snapshotCommand)
                .WithForcedChannel(HiCommandChannels.EarSpecific)
                .WithCommandProcessedCallback(SnapshotDataReceived).Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgsSnapshot);

        }

        private void SnapshotDataReceived(HiCommandProcessedArgs<Object> hiCommandProcessedArgs)
        {
            // A null result, or one of another type, is ignored and leaves the previously shown
            // values unchanged.
            var snapshot =  hiCommandProcessedArgs.CommandResultValue as SnapshotDto;

            if (snapshot == null)
                return;

            var properties = typeof(SnapshotDto).GetRuntimeProperties();

            var channel = hiCommandProcessedArgs.ProcessedEarSide;


            foreach (var snapshotProperty in properties)
            {
                // Only properties that already have a row are written; a property name with no row
                // is skipped.
                var dispProp =  Properties.FirstOrDefault(x => x.PropertyName.Equals(snapshotProperty.Name));

                if( dispProp != null)
                {
                    // Bilateral writes the same value into both columns, while a Left result
                    // touches only ValueLeft. For example, a Right result leaves ValueLeft as set
                    // by an earlier snapshot.
                    if (channel == EnumEarSide.Left || channel == EnumEarSide.Bilateral )
                    try
                    {
                        // A null value shows as empty text. If GetValue or ToString throws, the
                        // cell shows the word Exception and the loop continues with the next
                        // property.
                        dispProp.ValueLeft = snapshotProperty.GetValue(snapshot)?.ToString() ?? string.Empty;
                    }
                    catch (Exception e)
                    {
                           dispProp.ValueLeft = "Exception";
                    }



                    if (channel == EnumEarSide.Right || channel == EnumEarSide.Bilateral)
                        try
                    {
                        dispProp.ValueRight = snapshotProperty.GetValue(snapshot)?.ToString() ?? string.Empty;
                    }
                    catch (Exception e)
                    {
                            dispProp.ValueRight = "Exception";
                    }
                }
            }
        }
        

    }
}
