using System;
using System.Threading.Tasks;
using Foundation.Core.Ui.MVVM;
using Xamarin.Forms;

namespace FoundationUI.Core.Views.MainDrawer
{
    /// <summary>
    /// This class represents an item on the left hand menu of the master page
    /// A master page item has a title of the menu item and text coloring properties.
    /// It holds a key, which is needed for translation. Also it holds a reference
    /// to the displayed view model.
    /// </summary>
    public class MasterPageItem : PropertyChangedHandlerBase
    {
        private string _titleKey = string.Empty;
        private string _title = string.Empty;
        private string _textColor = string.Empty;
        private string _BadgeText = string.Empty;
        private Color _badgeBackgroundColor = Color.White;
        private Color _badgeForegroundColor = Color.FromHex("#FFD60925");

        /// <summary>
        /// The title key for the master page item.
        /// </summary>
        public string TitleKey
        {
            get => _titleKey;
            set => SetValue(ref _titleKey, value);
        }

        /// <summary>
        /// The title the master page item shows.
        /// </summary>
        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        /// <summary>
        /// The text coloring to be used when displaying the item.
        /// </summary>
        public string TextColor
        {
            get => _textColor;
            set => SetValue(ref _textColor, value);
        }

        /// <summary>
        /// The ViewModel which represents the context of the item.
        /// </summary>
        public PropertyChangedHandlerBase ViewModel { get; set; }

        private string _automationId;
        public string AutomationId
        {
            get => _automationId;
            set => SetValue(ref _automationId, value);
        }

        private string _iconSource;
        public string IconSource
        {
            get => _iconSource;
            set => SetValue(ref _iconSource, value);
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Icon swaps only on a real change of IsSelected.
                if (SetValue(ref _isSelected, value))
                {
                    HandleSelectedChanged();
                }
            }
        }

        private void HandleSelectedChanged()
        {
            this.IconSource = IsSelected ? SelectedIconSource : UnselectedIconSource;
        }

        public string UnselectedIconSource { get; set; }

        /// <summary>
        /// The item's page is shown as a pop-up over the drawer rather than as its detail page.
        /// </summary>
        public bool IsDisplayedAsPopUp { get; set; }

        /// <summary>
        /// When set, selecting the item runs this instead of showing the item's view model.
        /// </summary>
        public Func<Task> CustomNavigation { get; set; }

        public string SelectedIconSource { get; set; }

        /// <summary>
        /// The icon starts unselected. TextColor is a hex string, white by default.
        /// </summary>
        public MasterPageItem(PropertyChangedHandlerBase viewModel, string imageSource, string selectedImageSource, string itemTitle)
        {
            this.ViewModel = viewModel;
            this.IconSource = imageSource;
            this.UnselectedIconSource = imageSource;
            this.SelectedIconSource = selectedImageSource;
            this.Title = itemTitle;
            this.TextColor = "#FFFFFF";
        }

        public string BadgeText
        {
            get => _BadgeText;
            set
            {
                if (this.SetValue(ref _BadgeText, value))
                {
                    this.BadgeVisible = value != null && value.Length > 0;
                }
            }
        }

        private bool _badgeVisible;

        /// <summary>
        /// Null or empty text hides the badge.
        /// </summary>
        public bool BadgeVisible
        {
            get => this.BadgeText != null && this.BadgeText.Length > 0;
            private set => this.SetValue(ref _badgeVisible, value);
        }

        public Color BadgeBackgroundColor
        {
            get => this._badgeBackgroundColor;
            set => this.SetValue(ref this._badgeBackgroundColor, value);
        }

        public Color BadgeForegroundColor
        {
            get => this._badgeForegroundColor;
            set => this.SetValue(ref this._badgeForegroundColor, value);
        }
    }
}
