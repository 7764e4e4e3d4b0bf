/*
 * Lists the top-level mock data values as editable rows. The base class is given the IMockData
 * type, and InitMockProperties reflects over its properties, skipping the nested active-program
 * and configuration-file objects. Each remaining property becomes a MockProperty holding its
 * current value as a string. SetPropertyValue writes an edited value back onto the manager's
 * MockData instance.
 */
using System.Reflection;
using BluetoothLE.Core.DeviceMock.Data;
using BluetoothLE.Core.DeviceMock.Manager;
using FoundationUI.Core.Resources;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLE.Ui.DeviceMock
{
    public class GeneralInfoViewModel : BaseInfoViewModel
    {
        public GeneralInfoViewModel(IMockDataManager mockDataManager, ICommandFactoryService commandFactoryService) : base(commandFactoryService, mockDataManager, typeof(IMockData))
        {
            Title = AppResources.GeneralHIInfoPage_Title;
        }

        protected override void InitMockProperties()
        {
            foreach (var prop in typeof(IMockData).GetRuntimeProperties())
            {
                if (prop.PropertyType != typeof(IMockActiveProgramInfoData) && prop.PropertyType != typeof(IMockConfigurationFileData))
                {
                    // A null value is shown as an empty string rather than left null, so text
                    // bindings always get a string.
                    MockProperties.Add(new MockProperty() { Name = prop.Name, Value = prop.GetValue(_mockDataManager.MockData)?.ToString() ?? string.Empty, Type = prop.PropertyType });
                }
            }
        }

        protected override void SetPropertyValue(System.Reflection.PropertyInfo property, object value)
        {
            // Reflection SetValue throws ArgumentException if the value's type does not match the
            // property's type, so callers must convert first.
            property.SetValue(_mockDataManager.MockData, value);
        }
    }
}
