using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.Tinnitus
{
    /// <summary>
    ///     The ChannelGainConfigurationPage is used for configuring the channel gain settings of the hearing instrument
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChannelGainConfigurationPage
    {
        /// <summary>
        /// Loads the XAML-defined layout; the bindings resolve against a view model assigned as
        /// BindingContext elsewhere.
        /// </summary>
        public ChannelGainConfigurationPage()
        {
            InitializeComponent();
        }
    }
}
