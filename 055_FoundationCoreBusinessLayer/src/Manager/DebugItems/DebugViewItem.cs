using System;

namespace Foundation.Core.BusinessLayer.Manager.DebugItems
{
    /// <summary>
    /// One entry of the debug menu: its title and what a tap on it opens.
    /// </summary>
    public class DebugViewItem
    {
        public string Title { get; set; }

        public Action Open { get; set; }

        /// <summary>
        /// Marks entries for test tools rather than for the running app's own screens.
        /// </summary>
        public bool IsTestTool { get; set; }

        public static DebugViewItem From(string title, Action open)
        {
            return From(title, false, open);
        }

        public static DebugViewItem From(string title, bool isTestTool, Action open)
        {
            return new DebugViewItem {Title = title, IsTestTool = isTestTool, Open = open};
        }
    }
}
