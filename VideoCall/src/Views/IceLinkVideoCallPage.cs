/*
 * Defines the video call page. Its lifecycle overrides only defer to the base class, and a back
 * button press raises an event before the default handling runs.
 */
using System;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Xamarin.Forms;

namespace VideoCall.Views
{
	public class IceLinkVideoCallPage : ContentPage
	{
		public Button muteButton;
		public Button muteVideo;
		public Button disconnectButton;

		public event EventHandler BackButtonPressed;

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
		}

		protected override void OnChildAdded (Element child)
		{
			base.OnChildAdded (child);
		}

		protected override void OnParentSet ()
		{
			base.OnParentSet ();
		}

		protected override void OnDisappearing ()
		{
			base.OnDisappearing ();
		}
		protected override bool OnBackButtonPressed ()
		{
			// Subscribers hear of the back press first. The return value still comes from the base
			// handling, and subscribers cannot change it.
			BackButtonPressed?.Invoke (this, EventArgs.Empty);
			return base.OnBackButtonPressed ();
		}
	}
}
