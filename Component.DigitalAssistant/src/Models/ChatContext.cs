using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Represents all persistent and current status of the conversation.
    /// </summary>
    public abstract class ChatContext
    {
        /// <summary>
        /// Determines whether internet is available.
        /// </summary>
        /// <returns>Boolean value is handled by the implementor..</returns>
        public abstract Task<bool> IsInternetAvailable();

        /// <summary>
        /// Determines whether hearing aid is connected.
        /// </summary>
        /// <returns>Boolean value is handled by the implementor.</returns>
        public abstract Task<bool> IsHearingAidConnected();

        /// <summary>
        /// Gets or sets the retry point of the current conversation context.
        /// </summary>
        /// <value>Node.</value>
        public DigitalAssistantNode RetryPoint { get; set; }

        /// <summary>
        /// Gets or sets the current active node of the current conversation context.
        /// </summary>
        /// <value>Node.</value>
        public DigitalAssistantNode CurrentNode { get; set; }

        /// <summary>
        /// Gets or sets the context parameters which are send to the backend to receive a new solution from the ML-model.
        /// </summary>
        /// <value>Backend state.</value>
        public object BackendState { get; set; }

        /// <summary>
        /// Gets or sets the parsed response of the new solution from the backend ML-model.
        /// </summary>
        /// <value>ML response.</value>
        public MlResponse MlResponse { get; set; }

        /// <summary>
        /// Gets or sets the action to mark the conversation as ended.
        /// </summary>
        public Action MarkEndOfConversation { get; set; }

        /// <summary>
        /// Gets or sets the leave chat action.
        /// </summary>
        public Action LeaveChat { get; set; }

        /// <summary>
        /// Gets or sets retart conversation action.
        /// </summary>
        public Action RestartConversation { get; set; }

        /// <summary>
        /// Gets or sets the context state dictionary which holds restart conversation context parameters.
        /// </summary>
        public Dictionary<string, string> ContextState { get; set; } = new Dictionary<string, string>();
    }
}
