/*
 * Fluent builder for PopupHeaderViewModel; WithHeaderImageSource and WithTitle store values and
 * return the builder.
 */
namespace FoundationUI.Core.Notifications
{
    public class PopupHeaderViewModelBuilder
    {
        #region Private Member

        private string _headerImageSource;
        private string _title;

        #endregion

        #region Public Area

        /// <summary>
        /// Creates a new header on each call; values never set stay null, as when the generic
        /// builder was given no image source.
        /// </summary>
        public PopupHeaderViewModel Build()
        {
            return new PopupHeaderViewModel
            {
                HeaderImageSource = _headerImageSource,
                Title = _title
            };
        }

        public PopupHeaderViewModelBuilder WithHeaderImageSource(string headerImageSource)
        {
            _headerImageSource = headerImageSource;

            return this;
        }

        public PopupHeaderViewModelBuilder WithTitle(string title)
        {
            _title = title;

            return this;
        }

        #endregion
    }
}
