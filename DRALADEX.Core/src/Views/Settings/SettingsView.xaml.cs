/*
 * Builds the XAML-defined controls of a MAUI content view, then binds them to a settings view
 * model obtained from a service locator.
 */
using WSA.Foundation.Locator.Basic;
using Microsoft.Maui.Controls;
using System.Runtime.CompilerServices;
using DRALADEX.Core.ViewModels.Settings;
using WSA.Foundation.Audio.Abstractions;
using Microsoft.Maui;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.Settings
{
    public partial class SettingsView : ContentView
    {
        public SettingsView()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so the XAML bindings on the created controls
            // resolve against this view model.
            BindingContext = BasicLocator.CurrentBasic.CreateInstance<SettingsViewModel>();
        }
    }
}
