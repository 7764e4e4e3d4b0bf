/*
 * Fluent builder for DescriptionContentViewModel: WithDescriptionText records the text and returns
 * the builder so calls can chain.
 */
namespace FoundationUI.Core.Notifications
{
    public class DescriptionContentViewModelBuilder
    {
        #region Private Member

        private string _description;

        #endregion

        #region Public Area

        /// <summary>
        /// Creates a new view model on each call; if no text was recorded, Description is null.
        /// </summary>
        public DescriptionContentViewModel Build()
        {
            return new DescriptionContentViewModel
            {
                Description = _description,
            };
        }

        public DescriptionContentViewModelBuilder WithDescriptionText(string description)
        {
            _description = description;
            return this;
        }

        #endregion
    }
}
