/*
 * Xamarin.Forms page whose lifecycle overrides only call the base class. Its one added behaviour
 * is raising BackButtonPressed on a hardware back press.
 */
using System;
using VideoCall.Core.ViewModels;
using Xamarin.Forms;

namespace VideoCall.Core.Views
{
    public class IceLinkVideoCallPage : ContentPage
    {        
        public event EventHandler BackButtonPressed;

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnChildAdded(Element child)
        {

            base.OnChildAdded(child);
        }

        protected override void OnParentSet()
        {

            base.OnParentSet();
        }

        protected override void OnDisappearing()
        {

            base.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            BackButtonPressed?.Invoke(this, EventArgs.Empty);
            // Subscribers run first; the base result then decides whether the back press is
            // consumed.
            return base.OnBackButtonPressed();
        }
    }
}
