/*
 * Loads the help menu entries from a factory's asynchronous stream when the page is navigated to,
 * runs the tapped entry's own action, and sends the app to the remote-control page when back is
 * pressed. Both navigation entry points trigger the same load. OnNavigatedTo awaits it, and
 * NavigatedTo starts it without waiting. Each load builds a fresh collection and assigns it
 * through the property setter, replacing the previous list.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Sidebar.Models;

namespace DRALADEX.Core.ViewModels.Help;

public partial class HelpViewModel : BaseViewModel
{
    private readonly IAppLaunchManager _appLaunchManager;
    private readonly IHelpMenuFactory _helpMenuFactory;

    public ObservableCollection<SettingsListModel> HelpDataList { get => _helpDataList; set => SetValue(ref _helpDataList, value); }
    private ObservableCollection<SettingsListModel> _helpDataList;

    public HelpViewModel
    (
        IAppLaunchManager appLaunchManager,
        IHelpMenuFactory helpMenuFactory
    )
    {
        _appLaunchManager = appLaunchManager;
        _helpMenuFactory = helpMenuFactory;
        HelpDataList = new ObservableCollection<SettingsListModel>();
    }

    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // The list is loaded before the base handler runs, so it is complete by the time base
        // navigation logic executes.
        await InitializeHelpDataList();
        await base.OnNavigatedTo(parameters);
    }

    /// <summary>
    /// The drawer and the view-model navigation show the page through NavigatedTo; the list is filled then too.
    /// </summary>
    public override void NavigatedTo(Foundation.Core.Ui.Navigation.BaseNavigationArgs arg)
    {
        // The method returns before the list is filled, and the entries appear once the factory
        // stream finishes.
        Foundation.Core.Ui.MVVM.TaskExtension.FireAndForgetSafeAsync(InitializeHelpDataList());
    }

    private async Task InitializeHelpDataList()
    {
        var helpList = new List<SettingsListModel>();

        await foreach (var item in _helpMenuFactory.CreateHelpItemList())
        {
            helpList.Add(item);
        }

        // The collection is swapped once after the loop, so the shown list changes in a single
        // replacement instead of growing item by item.
        HelpDataList = new ObservableCollection<SettingsListModel>(helpList);
    }

    [RelayCommand]
    private static async Task ItemTapped(SettingsListModel tappedItem)
    {
        // A null tap argument is ignored, so no action runs.
        if (tappedItem is null) return;
        
        await tappedItem.MenuItemFunc();
    }

    public override bool? OnBackButtonPressed()
    {
        // Back always leads to the remote-control page, whichever page came before.
        _appLaunchManager.SetCurrentPageToRemoteControl();
        return true;
    }
}
