/*
 * Chat content view that builds its XAML-defined layout and hands any navigator it receives on to
 * its binding context, if that context also accepts one.
 */
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Forms.ViewModels;
using Rg.Plugins.Popup.Extensions;
using SkiaSharp;
using Component.Core;
using Component.Core.Navigation;
using Component.DigitalAssistant;
using Microsoft.AppCenter.Analytics;

namespace DRALADEX.Core.Views.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatView : ContentView, IChatView, IHasNavigationService
    {
        public ChatView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigation service bubbled down from application view model.
        /// </summary>
        private INavigator _navigator;
        public INavigator Navigator
        {
            get => _navigator;
            set
            {
                // Assigning the same navigator again does nothing, so the binding context is not
                // updated redundantly.
                if (_navigator != value)
                {
                    _navigator = value;
                    // The navigator is passed on only when assigned here; a binding context set
                    // later does not receive it.
                    if (BindingContext is IHasNavigationService)
                    {
                        ((IHasNavigationService)BindingContext).Navigator = _navigator;
                    }
                }
            }
        }
    }
}
