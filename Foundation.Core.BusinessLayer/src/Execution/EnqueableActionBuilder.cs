/*
 * Fluent builder whose setters return the builder itself, so calls chain before Build.
 */
using System;

namespace Foundation.Core.BusinessLayer.Execution
{
    public class EnqueableActionBuilder
    {
        private string _key;
        private Action _body;

        public EnqueableActionBuilder WithKey(string key)
        {
            _key = key;
            return this;
        }

        public EnqueableActionBuilder WithBody(Action body)
        {
            _body = body;
            return this;
        }

        /// <summary>
        /// Each call makes a new action from the current fields; a key left unset stays null, and
        /// ActionExecutionManager queues it under the empty key.
        /// </summary>
        public EnqueableAction Build() => new EnqueableAction { Key = _key, Body = _body };
    }
}
