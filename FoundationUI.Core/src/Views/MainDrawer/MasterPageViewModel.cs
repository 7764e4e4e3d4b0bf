/*
 * Holds the drawer menu's items and its selected item, which can be set directly or chosen by
 * title through MasterPageItemSelectedCommand. Every assignment to SelectedItem raises
 * SelectedMasterPageItemChanged, which is how MainDrawerPageViewModel learns of a selection and
 * navigates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Views.MainDrawer
{
    /// <summary>
    /// ViewModel for the master view.
    /// </summary>
    public class MasterPageViewModel : PropertyChangedHandlerBase
    {
        private const string DefaultDrawerImage = "ic_nav_drawer_main.png";

        private readonly ICommandFactoryService _commandFactoryService;
        private IEnumerable<MasterPageItem> _masterPageItems;
        private string _burgerLogoImage;
        private bool _burgerLogoImageIsVisible;
        private MasterPageItem _selectedItem;
        private ICommand _masterPageItemSelectedCommand;

        public MasterPageViewModel(IEnumerable<MasterPageItem> masterPageItems, ICommandFactoryService commandFactoryService)
        {
            // Assigned before InitMasterPageItemSelectedCommand runs, since that method calls
            // Create on this service.
            _commandFactoryService = commandFactoryService;
            MasterPageItems = masterPageItems;

            InitMasterPageItemSelectedCommand();
            InitMasterPageBranding();
        }

        /// <summary>
        /// The IEnumerable of all menu items which should be shown in the MasterPage.
        /// </summary>
        public IEnumerable<MasterPageItem> MasterPageItems
        {
            get => _masterPageItems;
            set => SetValue(ref _masterPageItems, value);
        }

        /// <summary>
        /// The burger logo for the main drawers master.
        /// </summary>
        public string BurgerLogoImage
        {
            get => _burgerLogoImage;
            set => SetValue(ref _burgerLogoImage, value);
        }

        /// <summary>
        /// Visibility of the burger logo.
        /// </summary>
        public bool BurgerLogoImageIsVisible
        {
            get => _burgerLogoImageIsVisible;
            set => SetValue(ref _burgerLogoImageIsVisible, value);
        }

        /// <summary>
        /// The currently selected item of the MasterPage menu.
        /// </summary>
        public MasterPageItem SelectedItem
        {
            get => _selectedItem;
            set
            {
                // SetValue's result is ignored, so the event fires on every assignment, even for
                // the same item or null; MainDrawerPageViewModel guards its own reassignment with
                // a flag so it does not react to it.
                SetValue(ref _selectedItem, value);
                SelectedMasterPageItemChanged?.Invoke(this,value);
            }
        }

        /// <summary>
        /// This event is fired when the selected item has changed.
        /// </summary>
        public event EventHandler<MasterPageItem> SelectedMasterPageItemChanged;

        public ICommand MasterPageItemSelectedCommand
        {
            get => _masterPageItemSelectedCommand;
            set => SetValue(ref _masterPageItemSelectedCommand, value);
        }

        private async void InitMasterPageBranding()
        {
        }

        private void InitMasterPageItemSelectedCommand()
        {
            // The command parameter is an item title; anything that is not a string, including
            // null, is ignored.
            Action<object> command =
                itemTitleAsObject =>
                {
                    var itemTitle = itemTitleAsObject as string;
                    if (itemTitle == null)
                    {
                        return;
                    }

                    // A null item list makes the command do nothing.
                    IEnumerable<MasterPageItem> masterPageItems = this.MasterPageItems;
                    if (masterPageItems == null)
                    {
                        return;
                    }

                    // The first item with an equal title wins; with titles "Home" and "Settings",
                    // a parameter "Help" matches nothing, so SelectedItem becomes null and the
                    // event still fires with null.
                    var matchingPageItem =
                        masterPageItems.FirstOrDefault(
                            item => Equals(item.Title, itemTitle));

                    SelectedItem = matchingPageItem;
                };

            // The factory wraps the action as the ICommand exposed by
            // MasterPageItemSelectedCommand.
            MasterPageItemSelectedCommand = _commandFactoryService.Create(command);
        }
    }
}
