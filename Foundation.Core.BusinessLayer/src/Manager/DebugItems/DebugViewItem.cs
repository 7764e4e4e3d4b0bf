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
        /// Marks entries whose use can change the hearing aids' behaviour.
        /// </summary>
        public bool IsRiskRelevant { get; set; }

        public static DebugViewItem From(string title, Action open)
        {
            return From(title, false, open);
        }

        public static DebugViewItem From(string title, bool isRiskRelevant, Action open)
        {
            return new DebugViewItem {Title = title, IsRiskRelevant = isRiskRelevant, Open = open};
        }
    }
}
