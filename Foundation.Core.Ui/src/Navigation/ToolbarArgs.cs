/*
 * Title and tap action for one toolbar item added to a pushed page.
 */
using System;

namespace Foundation.Core.Ui.Navigation
{
    public class ToolbarArgs
    {
        public string Title { get; set; }
        public Action Activated { get; set; }
    }
}
