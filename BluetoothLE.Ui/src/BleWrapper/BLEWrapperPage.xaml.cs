/*
 * Test page that runs the view model's hearing-aid search and paired-count commands and keeps them
 * in step with the shared BLE wrapper's busy and asleep flags. OnAppearing builds the commands,
 * subscribes to the wrapper's property changes and refreshes every state, and OnDisappearing
 * unsubscribes. Wrapper changes are moved to the main thread before command states or the sleep
 * label change. Tapping a listed device opens a details view with that device and, optionally, its
 * partner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BleWrapper.Core.Models;
using BleWrapper.Core;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.Navigation;
using BluetoothLE.Ui.BleWraper;
using System.ComponentModel;

namespace BluetoothLE.Ui.BleWrapper
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class BLEWrapperPage : ContentPage
  {
    /// <summary>
    /// Null when BindingContext is not a BLEWrapperViewModel, in which case every handler below
    /// throws.
    /// </summary>
    BLEWrapperViewModel ViewModel 
    {
      get
      {
        return BindingContext as BLEWrapperViewModel;
      }
    }
    
    public BLEWrapperPage()
    {
      InitializeComponent();
    }

    void FindHearingAids()
    {
      ViewModel.FindHearingAids();
    }

    void FindKnownHearingAids()
    {
      ViewModel.FindKnownHearingAids();
    }

    void CancelFindHearingAids()
    {
      ViewModel.CancelFindHearingAids();
    }

    void GetNumPairedDevices()
    {
      ViewModel.GetNumPairedDevices();
    }

    void GetNumPairedHearingAids()
    {
      ViewModel.GetNumPairedHearingAids();
    }

    /// <summary>
    /// The search and count commands are enabled only while the wrapper is neither busy nor asleep;
    /// cancel depends on busy alone.
    /// </summary>
    bool CanExecute()
    {
      return !BleWrapperFactory.Instance.IsBusy && !BleWrapperFactory.Instance.IsAsleep;
    }

    bool CanCancel()
    {
      return BleWrapperFactory.Instance.IsBusy;
    }

    void UpdateCanExecute()
    {
      // ChangeCanExecute makes bound buttons re-query their predicates, so it runs on the main
      // thread because it touches the UI.
      Device.BeginInvokeOnMainThread(() =>
      {
        ViewModel.CmdFindHearingAids.ChangeCanExecute();
        ViewModel.CmdFindKnownHearingAids.ChangeCanExecute();
        ViewModel.CmdGetNumPairedDevices.ChangeCanExecute();
        ViewModel.CmdGetNumPairedHearingAids.ChangeCanExecute();
      });
    }

    void UpdateSleepState()
    {
      Device.BeginInvokeOnMainThread(() =>
      {
        // The label names the action the toggle would perform, so it reads the opposite of the
        // current state.
        ViewModel.IsAsleep = BleWrapperFactory.Instance.IsAsleep ? "Wake up" : "Send to sleep";
      });
    }

    void UpdateBusyState()
    {
      Device.BeginInvokeOnMainThread(() =>
      {
        ViewModel.CmdCancelFindHearingAids.ChangeCanExecute();
      });
    }

    protected override void OnAppearing()
    {
      base.OnAppearing ();

      // Commands are recreated on each appearance and must exist before the Update calls at the
      // end of this method use them.
      ViewModel.CmdFindHearingAids = new Command(FindHearingAids, CanExecute);
      ViewModel.CmdFindKnownHearingAids = new Command(FindKnownHearingAids, CanExecute);
      ViewModel.CmdCancelFindHearingAids = new Command(CancelFindHearingAids, CanCancel);

      ViewModel.CmdGetNumPairedDevices = new Command(GetNumPairedDevices, CanExecute);
      ViewModel.CmdGetNumPairedHearingAids = new Command(GetNumPairedHearingAids, CanExecute);

      ViewModel.Title = "BLEWrapper Test";

      // Paired with the removal in OnDisappearing, so the singleton wrapper stops updating this
      // page once it is hidden.
      BleWrapperFactory.Instance.PropertyChanged += MyHandler;

      UpdateCanExecute();
      UpdateSleepState();
      UpdateBusyState();
    }

    protected override void OnDisappearing()
    {
      base.OnDisappearing();

      BleWrapperFactory.Instance.PropertyChanged -= MyHandler;
    }

    void MyHandler(object sender, PropertyChangedEventArgs e)
    {
      // Both cases refresh can-execute because both flags feed CanExecute; other property names
      // are ignored.
      Task.Run(() =>
      {
        Device.BeginInvokeOnMainThread(() =>
        {
          switch(e.PropertyName)
          {
            case "IsBusy":
            {
              UpdateCanExecute();
              UpdateBusyState();
              break;
            }

            case "IsAsleep":
            {
              UpdateCanExecute();
              UpdateSleepState();
              break;
            }
          }
        });
      });
    }

    public async void ClearListOfStoredDevices(object sender, EventArgs e)
    {
      // ToList copies the keys first, since removing from the dictionary while enumerating it
      // would throw.
      var keys = Application.Current.Properties.Keys.Where(key => key.StartsWith("Device_")).ToList();

      foreach (var key in keys)
      {
        Application.Current.Properties.Remove(key);
      }

      // Writes the removals to storage; without this they would only change the in-memory
      // properties.
      await Application.Current.SavePropertiesAsync();
    }

    public void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
    {
      HearingAid selected = e.Item as HearingAid;

      // Clearing the selection lets the same item be tapped again.
      ListView.SelectedItem = null;

      HearingAid partner = null;

      if (ViewModel.FindPartner)
      {
        // Partner stays null when FindPartner is off, so the payload always holds two entries, the
        // second possibly null.
        partner = HearingSystemUtils.FindPartner(selected, ViewModel.HearingAids);
      }

      var repo = Locator.Current;

      var navigator = repo.Resolve<INavigationService<Foundation.Core.Ui.MVVM.PropertyChangedHandlerBase>>();
      var detailsView = repo.CreateInstance<BLEWrapperDetailsViewModel>();

      var navParams = new BaseNavigationArgs
      {
        Payload = new List<HearingAid>{ selected, partner } 
      };

      navigator.Navigate(detailsView, navParams);
    }

    public async void ToggleSleep(object sender, EventArgs e)
    {
      // The branch follows the wrapper's actual state, not the label text.
      if (BleWrapperFactory.Instance.IsAsleep)
      {
        ViewModel.WakeUp();
      }
      else
      {
        await ViewModel.SendToSleep();
      }
    }
  }
}
