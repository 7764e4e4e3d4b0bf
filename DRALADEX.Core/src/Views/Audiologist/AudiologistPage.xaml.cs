/*
 * Whenever the binding context becomes an AudiologistViewModel, the page subscribes to its
 * UpdateChatView event and scrolls the ChatHistory list to the newest History entry.
 */
using DRALADEX.Core.ViewModels;
using System;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.Audiologist
{
    using AppBaseContentPage = DRALADEX.Core.Base.AppBaseContentPage;
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudiologistPage : AppBaseContentPage
    {
        public AudiologistPage()
        {
            // Subscribed before InitializeComponent, so a binding context assigned by the XAML is
            // handled too.
            BindingContextChanged += HandleBindingContextChanged;
            InitializeComponent();
        }

        private void HandleBindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContext is AudiologistViewModel vm)
            {
                vm.UpdateChatView += () =>
                {
                    UpdateChatView(vm);
                };
            }
        }

        private void UpdateChatView(AudiologistViewModel vm)
        {
            // A null or empty History skips scrolling; with three entries, History[2] is made
            // visible, animated.
            if (vm.History?.Count > 0)
            {
                var lastElement = vm.History[vm.History.Count - 1];
                ChatHistory.ScrollTo(lastElement, Xamarin.Forms.ScrollToPosition.MakeVisible, true);
            }
        }
    }
}
