using System;

namespace Foundation.Core.BusinessLayer.Execution
{
    /// <summary>
    /// Work for the <see cref="IActionExecutionManager"/>; actions with the same key run in order.
    /// </summary>
    public class EnqueableAction
    {
        public string Key { get; set; }

        public Action Body { get; set; }
    }
}
