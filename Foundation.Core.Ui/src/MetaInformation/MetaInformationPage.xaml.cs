/*
 * Declares a compiled XAML page for meta information and a view model that exposes the manager's
 * collection under a fixed title. Also declares a converter that turns a version into text and
 * text back into a version. The page constructor only loads its XAML.
 */
using System;
using System.Globalization;
using Foundation.Core.BusinessLayer.MetaInformation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Foundation.Core.Ui.MetaInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MetaInformationPage : ContentPage
    {
        public MetaInformationPage()
        {
            InitializeComponent();
        }
    }

    public class MetaInformationViewModel : Ui.MVVM.PropertyChangedHandlerBase
    {
        private readonly IMetaInformationManager _metaInformationManager;

        public System.Collections.ObjectModel.ObservableCollection<MetaInformationData> MetaInformation { get; set; }

        public string Title { get; set; }

        public MetaInformationViewModel(IMetaInformationManager metaInformationManager)
        {
            _metaInformationManager = metaInformationManager;
            Title = "Meta Information";
            // The collection is read once here, so later item changes made through that same
            // instance reach bound views. Both properties are auto-properties, so reassigning them
            // raises no change notification.
            MetaInformation = _metaInformationManager.MetaInformation;
        }
    }

    public class VersionToStringConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value becomes an empty string rather than null, so bound text never receives
            // null.
            var text = string.Empty;
            if (value != null)
            {
                text = value.ToString();
            }
            return text;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            // Null input also returns 0.0. Text such as "2.1.5" parses to Version 2.1.5.
            var version = new Version(0, 0);
            if (value != null && Version.TryParse(value.ToString(), out var parsed))
            {
                // Text that is not a valid version string, such as one with a single component
                // or a non-numeric part, leaves version 0.0.
                version = parsed;
            }
            return version;
        }
        #endregion
    }
}
