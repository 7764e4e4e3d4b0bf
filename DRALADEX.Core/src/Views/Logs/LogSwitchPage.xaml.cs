using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using DRALADEX.Core.ViewModels.Logs;

namespace DRALADEX.Core.Views.Logs
{
    /// <summary>
    /// Page that shows the log status and allows switching logging on or off.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogSwitchPage : ContentPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogSwitchPage"/> class.
        /// </summary>
        /// <param name="logSwitchPageViewModel">View model of the page.</param>
        public LogSwitchPage(LogSwitchPageViewModel logSwitchPageViewModel)
        {
            // Set before InitializeComponent, so the compiled bindings (x:DataType) attach to this
            // view model at once instead of first evaluating against no context.
            this.BindingContext = logSwitchPageViewModel;
            this.InitializeComponent();
        }
    }
}
