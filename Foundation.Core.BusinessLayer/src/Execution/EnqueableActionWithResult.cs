using System;

namespace Foundation.Core.BusinessLayer.Execution
{
    /// <summary>
    /// Work with a result for the <see cref="IActionExecutionManager"/>; actions with the same key
    /// run in order.
    /// </summary>
    public class EnqueableActionWithResult<T>
    {
        public string Key { get; set; }

        public Func<T> BodyWithResult { get; set; }
    }
}
