/*
 * Shows the configuration-file part of the mock data as editable rows and writes edits back to it.
 * Rows come from the properties of IMockConfigurationFileData, and values are read from and
 * written to MockData.ConfigurationFile.
 */
using System;
using System.Reflection;
using BluetoothLE.Core.DeviceMock.Data;
using BluetoothLE.Core.DeviceMock.Manager;
using FoundationUI.Core.Resources;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLE.Ui.DeviceMock
{
    public class ConfigurationViewModel : BaseInfoViewModel
    {
        #region Constructor

        public ConfigurationViewModel(ICommandFactoryService commandFactoryService, IMockDataManager mockDataManager) : base(commandFactoryService, mockDataManager, typeof(IMockConfigurationFileData))
        {
            Title = AppResources.ConfigurationPage_Title;
        }

        #endregion Constructor

        #region Protected Methods

        protected override void InitMockProperties()
        {
            // Each property becomes one row carrying its name, its type, and its current value as
            // text. A null value shows as an empty string.
            foreach (var item in typeof(IMockConfigurationFileData).GetRuntimeProperties())
                MockProperties.Add(new MockProperty() { Name = item.Name, Value = item.GetValue(_mockDataManager.MockData.ConfigurationFile)?.ToString() ?? string.Empty, Type = item.PropertyType });
        }

        protected override void SetPropertyValue(PropertyInfo property, object value)
        {
            // The value arrives already converted by the base class Completed command. It is
            // written onto the ConfigurationFile object held by the manager at the time of the
            // call.
            property.SetValue(_mockDataManager.MockData.ConfigurationFile, value, null);
        }

        #endregion Protected Methods
    }
}
