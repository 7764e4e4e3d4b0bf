/*
 * Builds an editable list of name and value text rows from a mock data object and writes edited
 * rows back to it. The constructor creates the row collection, builds the Completed command, then
 * asks the subclass to fill the rows. When Completed runs, it takes the row bound to the sender
 * and finds the matching property on the type passed to the constructor. It turns the row's text
 * into that property's type, passes it to the subclass to set, then saves the mock data.
 */
using BluetoothLE.Core.DeviceMock.Data;
using BluetoothLE.Core.DeviceMock.Manager;
using FoundationUI.Core.Resources;
using Foundation.Core.Ui.MVVM;
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Input;

namespace BluetoothLE.Ui.DeviceMock
{
    public abstract class BaseInfoViewModel : PropertyChangedHandlerBase
    {
        #region Private Properties

        private ICommandFactoryService _commandFactoryService;
        private ICommand _completed;
        protected IMockDataManager _mockDataManager { get; set; }

        #endregion Private Properties

        #region Public Properties

        public string Title { get; set; }
        public ObservableCollection<MockProperty> MockProperties { get; set; }

        public ICommand Completed
        {
            get => _completed;
            set => SetValue(ref _completed, value);
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// MockProperties must exist before InitMockProperties runs, because subclasses add to it
        /// there. Both init calls run inside the base constructor, so they come before the body of
        /// any derived constructor.
        /// </summary>
        public BaseInfoViewModel(ICommandFactoryService commandFactoryService, IMockDataManager mockDataManager, Type type)
        {
            MockProperties = new ObservableCollection<MockProperty>();
            _commandFactoryService = commandFactoryService;
            _mockDataManager = mockDataManager;

            InitCommands(type);
            InitMockProperties();
        }

        #endregion Constructor

        #region Protected Methods

        protected abstract void SetPropertyValue(PropertyInfo property, object value);

        protected abstract void InitMockProperties();

        #endregion Protected Methods

        #region Private Methods

        private void InitCommands(Type type)
        {
            InitCompletedCommand(type);
        }

        /// <summary>
        /// The type passed here must declare a property for every row name, because each lookup
        /// below goes by the row's Name.
        /// </summary>
        private void InitCompletedCommand(Type typ)
        {
            Completed = _commandFactoryService.Create(e =>
            {
                // The command parameter is expected to be a Xamarin.Forms BindableObject whose
                // BindingContext is the edited MockProperty row.
                var property = (e as Xamarin.Forms.BindableObject).BindingContext as MockProperty;
                var pType = typ.GetRuntimeProperty(property.Name).PropertyType;

                object value = null;
                // TryParse leaves its out value at 0 or false when the text does not parse, so the
                // property is set to that. For example, "300" for a byte property stores 0, and
                // "yes" for a bool stores false.
                if (pType == typeof(byte))
                {
                    byte q = 0;
                    byte.TryParse(property.Value, out q);
                    value = q;
                }
                else if (pType == typeof(uint))
                {
                    uint q = 0;
                    uint.TryParse(property.Value, out q);
                    value = q;
                }
                else if (pType == typeof(bool))
                {
                    bool q = false;
                    bool.TryParse(property.Value, out q);
                    value = q;
                }
                else
                {
                    // Any type not listed above gets the raw text unchanged.
                    value = property.Value;
                }

                PropertyInfo newValue = typ.GetRuntimeProperty(property.Name);

                this.SetPropertyValue(newValue, value);

                // The mock data is saved after every single edit.
                _mockDataManager.SaveMockData();
            });
        }

        #endregion Private Methods
    }
}
