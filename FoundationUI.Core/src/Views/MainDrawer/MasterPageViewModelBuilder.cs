/*
 * Gathers items, initial selection, listener and command factory through chainable With methods.
 * Build creates a new MasterPageViewModel from them each time it is called, and values never given
 * stay null.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Views.MainDrawer
{
    public class MasterPageViewModelBuilder
    {
        private IEnumerable<MasterPageItem> _masterPageItems;
        private EventHandler<MasterPageItem> _onSelectedItemChangedListener;
        private MasterPageItem _selectedItem;
        private ICommandFactoryService _commandFactoryService;

        public MasterPageViewModel Build()
        {
            // SelectedItem is set in the initializer before the listener is attached below, so the
            // initial selection does not reach the listener; only later assignments do.
            var vm = new MasterPageViewModel(_masterPageItems, _commandFactoryService)
            {
                SelectedItem = _selectedItem
            };
            // Adding a null listener leaves the event without subscribers.
            vm.SelectedMasterPageItemChanged += _onSelectedItemChangedListener;
            return vm;
        }

        public MasterPageViewModelBuilder WithMasterPageItems(IEnumerable<MasterPageItem> masterPageItems)
        {
            _masterPageItems = masterPageItems;
            return this;
        }

        public MasterPageViewModelBuilder WithListenerForSelectedItem(EventHandler<MasterPageItem> onSelectedItemChangedListener)
        {
            _onSelectedItemChangedListener = onSelectedItemChangedListener;
            return this;
        }

        public MasterPageViewModelBuilder WithSelectedItem(MasterPageItem selectedItem)
        {
            _selectedItem = selectedItem;
            return this;
        }

        public MasterPageViewModelBuilder WithCommandFactoryService(ICommandFactoryService commandFactoryService)
        {
            _commandFactoryService = commandFactoryService;
            return this;
        }
    }
}
