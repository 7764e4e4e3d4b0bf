/*
 * Displays a lock message on a MAUI page, taking the text from a configuration manager that the
 * constructor resolves through the static locator.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Localization;
using RENBEVIA = WSA;

namespace DRALADEX.Core.Views.Setup;

public partial class LockPage : ContentPage
{
    private IFoundationConfigurationManager _foundationConfigurationManager;

    public LockPage()
    {
        InitializeComponent();
        // Must run before the next line, because the manager field stays null until resolved and
        // reading MessageText would then throw.
        ResolveContainerObjects();
        LockMessage.Text = _foundationConfigurationManager.MessageText;
    }
    private void ResolveContainerObjects()
    {
        _foundationConfigurationManager = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<IFoundationConfigurationManager>();
    }
}
