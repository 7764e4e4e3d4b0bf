/*
 * Fluent builder for EnqueableActionWithResult<T>; WithKey and WithBodyWithResult return the
 * builder, so they chain before Build.
 */
using System;

namespace Foundation.Core.BusinessLayer.Execution
{
    public class EnqueableActionWithResultBuilder<T>
    {
        private string _key;
        private Func<T> _bodyWithResult;

        public EnqueableActionWithResultBuilder<T> WithKey(string key)
        {
            _key = key;
            return this;
        }

        public EnqueableActionWithResultBuilder<T> WithBodyWithResult(Func<T> bodyWithResult)
        {
            _bodyWithResult = bodyWithResult;
            return this;
        }

        /// <summary>
        /// Each call makes a new action that copies the current key and body; a null key joins the
        /// chain ActionExecutionManager keeps under the empty string.
        /// </summary>
        public EnqueableActionWithResult<T> Build() =>
            new EnqueableActionWithResult<T> { Key = _key, BodyWithResult = _bodyWithResult };
    }
}
