/*
 * Mock data editor for active program info. The base class is given the IMockActiveProgramInfoData
 * type. InitMockProperties lists every property that type reports through reflection, with its
 * current value on the mock data manager's ActiveProgramInfo as text. SetPropertyValue writes an
 * edited value back to that same object.
 */
using System.Reflection;
using BluetoothLE.Core.DeviceMock.Data;
using BluetoothLE.Core.DeviceMock.Manager;
using Foundation.Core.Ui.MVVM;
using FoundationUI.Core.Resources;

namespace BluetoothLE.Ui.DeviceMock
{
    public class ActiveProgramInfoViewModel : BaseInfoViewModel
    {
        public ActiveProgramInfoViewModel(ICommandFactoryService commandFactoryService, IMockDataManager mockDataManager) 
            : base(commandFactoryService, mockDataManager, typeof(IMockActiveProgramInfoData))
        {
            Title = AppResources.ActiveProgramInfoPage_Title;
        }

        protected override void InitMockProperties()
        {
            foreach (PropertyInfo propertyInfo in typeof(IMockActiveProgramInfoData).GetRuntimeProperties())
            {
                // A null current value is shown as an empty string.
                MockProperties.Add(new MockProperty
                {
                    Name = propertyInfo.Name,
                    Value = propertyInfo.GetValue(_mockDataManager.MockData.ActiveProgramInfo)?.ToString() ?? string.Empty,
                    Type = propertyInfo.PropertyType
                });
            }
        }

        protected override void SetPropertyValue(PropertyInfo property, object value)
        {
            property.SetValue(_mockDataManager.MockData.ActiveProgramInfo, value);
        }
    }
}
