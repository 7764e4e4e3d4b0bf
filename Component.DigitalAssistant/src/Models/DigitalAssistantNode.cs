using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.DigitalAssistant.Utils;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// A single node of the digital assistant decision tree.
    /// </summary>
    public class DigitalAssistantNode
    {
        internal static readonly string InlineSuggestionIconContentType = "InlineSuggestionIcon";
        internal static readonly string InlineTextIconContentType = "InlineTextIcon";
        internal static readonly string StateStyle = "style";
        protected readonly IChatFacade _chatFacade;
        private readonly ILogAdapter _logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalAssistantNode"/> class.
        /// </summary>
        /// <param name="chatFacade">Facade to interact with the bot.</param>
        /// <param name="logger">Logger.</param>
        public DigitalAssistantNode(IChatFacade chatFacade, ILogAdapter logger)
        {
            _chatFacade = chatFacade;
            _logger = logger;

            ProcessDisplayText = n => chatFacade.AddText(GetTextDto(n));
            ProcessSelectionText = n => chatFacade.AddChip(GetSuggestionDto(n));
            ProcessVideoElement = n => chatFacade.AddVideo(
                n.ContentTitle,
                n.DisplayText.RandomOrDefault(),
                n.ContentUrl,
                n.PreviewUrl);
            ProcessImageElement = n => chatFacade.AddImage(
                n.ContentTitle,
                n.DisplayText.RandomOrDefault(),
                n.ContentUrl);
        }

        /// <summary>
        /// Gets or sets the optional name of the node.
        /// </summary>
        /// <value>Value of the name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the selection text of the node.
        /// Optional if not set, no suggestion chip would be generated when this node gets processed.
        /// </summary>
        /// <value>Text content.</value>
        public string SelectionText { get; set; }

        /// <summary>
        /// Gets or sets the message content of the node.
        /// Can contain multiple message strings, from those one is choosen completely random.
        /// </summary>
        /// <value>Text content.</value>
        public List<string> DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the accessibility text for the selection text.
        /// </summary>
        public string SelectionTextDetail { get; set; }

        /// <summary>
        /// Gets or sets the accessibility text for the display text.
        /// </summary>
        public string DisplayTextDetail { get; set; }

        /// <summary>
        /// Gets or sets the content title of the node.
        /// </summary>
        public string ContentTitle { get; set; }

        /// <summary>
        /// Gets or sets the optional content type of the media content.
        /// </summary>
        /// <value>Video / image.</value>
        public string ContentType { get; set; }

        /// <summary>
        /// Gets or sets the optional url of the media content.
        /// </summary>
        /// <value>Http url.</value>
        public string ContentUrl { get; set; }

        /// <summary>
        /// Gets or sets the url to the video preview image for this node.
        /// </summary>
        public string PreviewUrl { get; set; }

        /// <summary>
        /// Gets or sets the processing text of the node.
        /// Used for displaying the small text which describes what happens in the current state.
        /// Relevant for nodes which perform long background operations like applying settings etc.
        /// </summary>
        /// <value>The processing text.</value>
        public string ProcessingText { get; set; }

        /// <summary>
        /// Gets or sets the processing title of the node.
        /// Used for displaying the small text which describes what happens in the current state.
        /// Relevant for nodes which perform long background operations like applying settings etc.
        /// </summary>
        /// <value>The processing title.</value>
        public string ProcessingTitle { get; set; }

        /// <summary>
        /// Gets or sets the processed message string of this node.
        /// Null, if this node wasn't processed for all conversations.
        /// </summary>
        /// <value>The processed text.</value>
        public List<string> ProcessedText { get; internal set; }

        /// <summary>
        /// Gets or sets a value indicating whether this node is an exception.
        /// </summary>
        /// <value>Bool value which indicates whether this node is an exception.</value>
        public bool IsException { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this node is suitable as retry point.
        /// </summary>
        /// <value>Bool value which indicates whether this node is a suitable retry point.</value>
        public bool IsRetryPoint { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this node is the final suggestion.
        /// </summary>
        /// <value>Bool value which indicates whether this node is the final suggestion.</value>
        public bool IsFinalSuggestion { get; set; }

        /// <summary>
        /// Gets or sets the additional state of the node.
        /// Allows nodes to influence the context with additional info merged with the next context.
        /// </summary>
        /// <value>Actual state dictionary.</value>
        public Dictionary<string, string> State { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets predicate evaluated for each parent to check if this node is suitable for display.
        /// </summary>
        public Func<ChatContext, DigitalAssistantNode, Task<bool>> EvaluatePredicate { get; set; }

        /// <summary>
        /// Gets or sets predicate evaluated after this node gets processed.
        /// If false is returned, this node will retrigger itself after the bot receives a new text.
        /// </summary>
        public Func<ChatContext, Task<bool>> ProcessPredicate { get; set; }

        /// <summary>
        /// Gets or sets the function called to process the display text of this node.
        /// </summary>
        public Func<DigitalAssistantNode, Task> ProcessDisplayText { get; set; }

        /// <summary>
        /// Gets or sets the function called to process the selection text of this node.
        /// </summary>
        public Func<DigitalAssistantNode, Task> ProcessSelectionText { get; set; }

        /// <summary>
        /// Gets or sets the function called to process the video element of this node.
        /// </summary>
        public Func<DigitalAssistantNode, Task> ProcessVideoElement { get; set; }

        /// <summary>
        /// Gets or sets the function called to process the image element of this node.
        /// </summary>
        public Func<DigitalAssistantNode, Task> ProcessImageElement { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this node was already visited in the current conversation.
        /// </summary>
        public bool IsProcessed { get; set; }

        /// <summary>
        /// Gets or sets all the dependent child nodes of this node.
        /// </summary>
        public List<DigitalAssistantNode> Children { get; set; } = new List<DigitalAssistantNode>();

        /// <summary>
        /// Process this node. This contains the general workflow of calculating the next step of the bot.
        /// </summary>
        /// <param name="context">Conversation context.</param>
        /// <returns>Async task object.</returns>
        public async Task Process(ChatContext context)
        {
            // Optional delay in milliseconds, taken from State. A value that is not an integer
            // skips the delay silently.
            if (State.TryGetValue("DelayBefore", out string delay) && int.TryParse(delay, out int delayTime))
                await Task.Delay(delayTime);

            // update ui
            if (State.TryGetValue(StateStyle, out string style))
                await _chatFacade.ChangeStyle(style);

            // CurrentNode is set before children are resolved because GetNextExceptionChild and
            // GetAllApplicableChildNodes read children from context.CurrentNode, not from this
            // instance.
            context.CurrentNode = this;

            var logProperties = new Dictionary<string, string> { { "NodeName", context.CurrentNode.Name ?? "Unknown" } };
            using (new PerformanceLogger(_logger, "ProcessNode", logProperties))
            {
                // Runs before the retry-point update, so a "style" entry in this node's State is
                // already in ContextState when UpdateRetryPoint reads it.
                UpdateContextState(context);

                if (IsRetryPoint)
                {
                    UpdateRetryPoint(context);
                }

                // Set before the predicate runs, so the node counts as visited even when its
                // predicate stops processing.
                IsProcessed = true;

                bool processResult = true;
                if (ProcessPredicate != null)
                    processResult = await ProcessPredicate(context);
                // A false predicate ends the turn here: no text or media of this node is shown and
                // no child is offered.
                if (!processResult)
                    return;

                // Video takes priority over image, and image over text, so a node shows only one
                // kind of content. The ContentType comparison ignores case.
                if (ProcessVideoElement != null && ContentType?.ToLowerInvariant() == "video")
                {
                    await ProcessVideoElement(this);
                }
                else if (ProcessImageElement != null && ContentType?.ToLowerInvariant() == "image")
                {
                    await ProcessImageElement(this);
                }
                else if (ProcessDisplayText != null)
                {
                    await ProcessDisplayText(this);
                }

                // default node behaviour
                await DefaultProcessAction(context);
            }
        }

        /// <summary>
        /// Updates the retry point.
        /// Note: Digital14Onwards_FH_30411_LeaveChatOnError
        /// This extension ensures to update the style of the retry point.
        /// This is necessary, because hierarchical nodes (e.g. AskQuestion) are changing the style
        /// normally on the first child node. If you now have this hierarchical situation
        /// and if the retry point was updated to such a first child node (temp. solution action node)
        /// whilst the assistant changed the style of the tile, the tile style would be messed up.
        /// If the chat leaves now with an error, the retry point would lead to the origin chat on the
        /// hierarchical behaviour and the style would be still wrong.
        /// </summary>
        /// <param name="context">Chatcontext.</param>
        private void UpdateRetryPoint(ChatContext context)
        {
            context.RetryPoint = this;
            if (context.ContextState.TryGetValue(StateStyle, out var values))
            {
                // A style already stored on the node is never overwritten. Only the first style
                // recorded for a retry point sticks.
                if (!context.RetryPoint.State.ContainsKey(StateStyle))
                {
                    context.RetryPoint.State.Add(StateStyle, values);
                }
            }
        }

        /// <summary>
        /// Update the context state.
        /// </summary>
        /// <param name="context">Conversation context.</param>
        private void UpdateContextState(ChatContext context)
        {
            // from the backend received context filtered by the nodes state
            context.ContextState = context.ContextState
                .Where(s => !State.ContainsKey(s.Key))
                .ToDictionary(s => s.Key, s => s.Value);

            // update backend with current state
            context.ContextState = context.ContextState.Union(State)
                .ToDictionary(k => k.Key, v => v.Value);
        }

        /// <summary>
        /// Evaluate the evaluate predicate.
        /// </summary>
        /// <param name="context">Conversation context.</param>
        /// <param name="parent">The parent node before.</param>
        /// <returns>Evaluation value.</returns>
        private async Task<bool> Evaluate(ChatContext context, DigitalAssistantNode parent)
        {
            // A node without a predicate is always applicable.
            return EvaluatePredicate == null || await EvaluatePredicate(context, parent);
        }

        /// <summary>
        /// The default process action.
        /// </summary>
        /// <param name="context">Conversation context.</param>
        /// <returns>Async task object.</returns>
        private async Task DefaultProcessAction(ChatContext context)
        {
            // Exception children take precedence. The first applicable one, in list order, is
            // processed and the remaining children are never offered.
            DigitalAssistantNode exception = await GetNextExceptionChild(context);
            if (exception != null)
            {
                await exception.Process(context);
                return;
            }

            List<DigitalAssistantNode> children = await GetAllApplicableChildNodes(context);
            // A single applicable child without selection text has no chip to show, so it is
            // processed immediately and the conversation continues on its own.
            if (ShouldAutoProcessSingleSelectionText(children))
            {
                await children[0].Process(context);
                return;
            }

            var lastChild = children.LastOrDefault();

            if (lastChild != null)
            {
                // The flag is set on the shared node and never reset here. A node that was once
                // last stays marked as final in later renderings too.
                lastChild.IsFinalSuggestion = true;
            }

            foreach (var child in children)
            {
                await (ProcessSelectionText?.Invoke(child) ?? Task.CompletedTask);
            }
        }

        private static bool ShouldAutoProcessSingleSelectionText(List<DigitalAssistantNode> children)
        {
            // If the list is empty, no child is processed and no chip is shown.
            return children.Count == 1 && string.IsNullOrEmpty(children[0].SelectionText);
        }

        /// <summary>
        /// Gets the next exception child.
        /// </summary>
        /// <param name="context">Conversation context.</param>
        /// <returns>Node exception.</returns>
        private async Task<DigitalAssistantNode> GetNextExceptionChild(ChatContext context)
        {
            foreach (DigitalAssistantNode child in context.CurrentNode.Children)
            {
                if (await child.Evaluate(context, this) && child.IsException)
                {
                    return child;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets all applicable digital assisstant nodes.
        /// </summary>
        /// <param name="context">Conversation context.</param>
        /// <returns>List of all applicable nodes.</returns>
        private async Task<List<DigitalAssistantNode>> GetAllApplicableChildNodes(ChatContext context)
        {
            var applicableChildNodes = new List<DigitalAssistantNode>();
            foreach (DigitalAssistantNode child in context.CurrentNode.Children)
            {
                if (await child.Evaluate(context, this) && !child.IsException)
                {
                    applicableChildNodes.Add(child);
                }
            }

            return applicableChildNodes;
        }

        /// <summary>
        /// Searches the child node of this instance which contains the specific node name.
        /// <example>This sample shows how to call the <see cref="FirstChild"/> method.
        /// <code>
        /// var child = myNode.FirstChild("node1");
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="nodeName">Node name to find.</param>
        /// <returns>Node with specific node name.</returns>
        public DigitalAssistantNode FirstChild(string nodeName)
        {
            return FirstChildSearch(nodeName, new List<DigitalAssistantNode>());
        }

        /// <summary>
        /// Searches the child node of this instance which contains the specific node name.
        /// </summary>
        /// <param name="nodeName">Node name to find.</param>
        /// <param name="processedNodes">List of processed nodes.</param>
        /// <returns>Node with specific node name.</returns>
        private DigitalAssistantNode FirstChildSearch(string nodeName, List<DigitalAssistantNode> processedNodes)
        {
            // The visited list guards against cycles, such as the children that BackendNode links
            // back to itself, which would otherwise recurse without end.
            if (processedNodes.Contains(this))
            {
                return null;
            }

            processedNodes.Add(this);

            DigitalAssistantNode node = Children.FirstOrDefault(s => s.Name == nodeName);
            // Direct children are matched first, then the search goes depth-first in child order,
            // so the nearest match at the first level wins over deeper ones.
            node = node ?? Children.Select(c => c.FirstChildSearch(nodeName, processedNodes)).FirstOrDefault(e => e != null);

            return node;
        }

        /// <summary>
        /// Gets the TextDto generated from the node.
        /// </summary>
        /// <param name="node">Calculate text from this node.</param>
        /// <returns>Text Dto.</returns>
        private MessageDto GetTextDto(DigitalAssistantNode node)
        {
            return new MessageDto
            {
                DisplayText = node.DisplayText.RandomOrDefault(),
                DetailText = node.DisplayTextDetail,
                ContentUri = InlineTextIconContentType == node.ContentType ? node.ContentUrl : null,
            };
        }

        /// <summary>
        /// Gets the SuggestionDto generated from the node.
        /// </summary>
        /// <param name="node">Calculate suggestion from this node.</param>
        /// <returns>Suggestion Dto.</returns>
        private SuggestionDto GetSuggestionDto(DigitalAssistantNode node)
        {
            return new SuggestionDto
            {
                Text = node.SelectionText,
                DetailText = node.SelectionTextDetail,
                IsFinalSuggestion = node.IsFinalSuggestion,
                ContentUri = InlineSuggestionIconContentType == node.ContentType ? node.ContentUrl : null,
            };
        }
    }
}
