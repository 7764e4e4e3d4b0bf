/*
 * Collects menu-item settings through chainable With calls and turns them into a MasterPageItem in
 * Build. Each With method stores one value in a private field and returns the same builder, so
 * calls can come in any order and a later call overwrites an earlier one. Build passes the view
 * model, both icon sources and the title to the item's constructor, then assigns the remaining
 * values. The text color is applied only when one was given, so otherwise the constructor's white
 * default stays.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.Ui.MVVM;
using Xamarin.Forms;

namespace FoundationUI.Core.Views.MainDrawer
{
    /// <summary>
    /// Fields left unset stay null, except TitleKey and BadgeText, which default to empty.
    /// </summary>
    public class MasterPageItemBuilder
    {
        private PropertyChangedHandlerBase _viewModel;
        private string _imageSource;
        private string _selectedItemImageSource;
        private string _itemTitle;
        private string _titleKey = string.Empty;
        private string _automationId;
        private string _badgeText = string.Empty;
        /// <summary>
        /// Nullable so Build can tell an unset color from a real one and keep the item's default.
        /// </summary>
        private Color? _textColor;
        private bool _isDisplayedAsPopUp;
        private Func<Task> _customNavigation;

        public MasterPageItem Build()
        {
            // BadgeText goes through the item's setter, which also updates badge visibility; the
            // empty default keeps the badge hidden.
            var item = new MasterPageItem(_viewModel, _imageSource, _selectedItemImageSource, _itemTitle)
            {
                AutomationId = _automationId,
                BadgeText = _badgeText,
                TitleKey = _titleKey,
                IsDisplayedAsPopUp = _isDisplayedAsPopUp,
                CustomNavigation = _customNavigation
            };
            if (_textColor.HasValue)
            {
                // Stored as a hex string, the same form the item's default color uses.
                item.TextColor = _textColor.Value.ToHex();
            }

            return item;
        }

        public MasterPageItemBuilder WithTextColor(Color textColor)
        {
            _textColor = textColor;
            return this;
        }

        public MasterPageItemBuilder WithIsDisplayedAsPopUp(bool isDisplayedAsPopUp)
        {
            _isDisplayedAsPopUp = isDisplayedAsPopUp;
            return this;
        }

        public MasterPageItemBuilder WithCustomNavigation(Func<Task> customNavigation)
        {
            _customNavigation = customNavigation;
            return this;
        }

        public MasterPageItemBuilder WithCustomNavigation(Action customNavigation)
        {
            // Wraps a synchronous action as an already completed task, so items hold a single
            // Func<Task> type; null clears any earlier navigation.
            _customNavigation = customNavigation == null
                ? null
                : () =>
                {
                    customNavigation();
                    return Task.CompletedTask;
                };
            return this;
        }

        public MasterPageItemBuilder WithAutomationId(string automationId)
        {
            _automationId = automationId;
            return this;
        }

        public MasterPageItemBuilder WithViewModel(PropertyChangedHandlerBase viewModel)
        {
            _viewModel = viewModel;
            return this;
        }

        public MasterPageItemBuilder WithImageSource(string imageSource)
        {
            _imageSource = imageSource;
            return this;
        }

        public MasterPageItemBuilder WithSelectedImageSource(string selectedItemImageSource)
        {
            _selectedItemImageSource = selectedItemImageSource;
            return this;
        }

        public MasterPageItemBuilder WithTitle(string itemTitle)
        {
            _itemTitle = itemTitle;
            return this;
        }

        public MasterPageItemBuilder WithBadgeText(string badgeText)
        {
            this._badgeText = badgeText;
            return this;
        }

        public MasterPageItemBuilder WithTitleKey(string titleKey)
        {
            this._titleKey = titleKey;
            return this;
        }
    }
}
