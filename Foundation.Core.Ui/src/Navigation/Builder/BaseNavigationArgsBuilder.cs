/*
 * Fluent builder for BaseNavigationArgs: each With method stores one value and returns the same
 * builder, and BuildBase copies the stored values into a new args object.
 */
namespace Foundation.Core.Ui.Navigation.Builder
{
    public class BaseNavigationArgsBuilder
    {
        protected NavigationMode _navigationMode;
        protected object _payload;
        protected NavigationFeature _navigationFeature;
        protected ToolbarArgs _toolbarItem;

        /// <summary>
        /// Fields never set stay at their defaults, and IsInvokedByPlatform and
        /// RemovePreviousPageFromNavigationStack are always false here, so callers set them on the
        /// result. The payload and toolbar references are shared, not copied.
        /// </summary>
        public BaseNavigationArgs BuildBase()
        {
            return new BaseNavigationArgs()
                   {
                       Payload = _payload,
                       NavigationMode = _navigationMode,
                       NavigationFeature = _navigationFeature,
                       ToolbarItem = _toolbarItem
                   };
        }

        public BaseNavigationArgsBuilder WithNavigationMode(NavigationMode navigationMode)
        {
            _navigationMode = navigationMode;
            return this;
        }

        public BaseNavigationArgsBuilder WithPayload(object payload)
        {
            _payload = payload;
            return this;
        }

        public BaseNavigationArgsBuilder WithNavigationFeature(NavigationFeature navigationFeature)
        {
            _navigationFeature = navigationFeature;
            return this;
        }

        public BaseNavigationArgsBuilder WithToolbar(ToolbarArgs toolbarItem)
        {
            _toolbarItem = toolbarItem;
            return this;
        }
    }
}
