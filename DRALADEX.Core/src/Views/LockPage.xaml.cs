/*
 * Shows a lock screen whose message text comes from the configuration manager. The manager is
 * resolved from the locator when the page is constructed, and its text is copied to the label
 * once.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.BusinessLayer;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views
{
    public partial class LockPage : ContentPage
    {
        private IFoundationConfigurationManager _foundationConfigurationManager;

        public LockPage()
        {
            InitializeComponent();
            // The manager must be resolved before the next line reads MessageText, or the field is
            // still null. InitializeComponent must already have run so that LockMessage exists.
            ResolveContainerObjects();
            LockMessage.Text = _foundationConfigurationManager.MessageText;
        }

        private void ResolveContainerObjects()
        {
            _foundationConfigurationManager = BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();

        }
    }

}
