/*
 * Builds the fixed set of dialog nodes the assistant uses around backend solutions. These cover
 * error nodes for missing internet, a disconnected hearing aid, invalid firmware and backend
 * failure, the choices offered after a solution, and the nodes that retry, end or restart a chat.
 * The constructor creates every node once and links them through Children lists, so creation order
 * decides which references are already set. Nodes decide whether they apply in EvaluatePredicate
 * from the context's ML response and act in ProcessPredicate, mostly by writing SolutionAction
 * into ContextState or invoking context callbacks. The company changes error styling and how the
 * end node closes the chat.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utils;
using Component.Domain.Model;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Factory for DigitalAssistantNode objects.
    /// </summary>
    public class NodeFactory
    {
        /// <summary>
        /// Public so code elsewhere can match the disconnected-hearing-aid node by name; the node
        /// built below uses this same constant.
        /// </summary>
        public const string NoBluetoothNodeName = "HiNotConnected";
        private readonly IChatFacade _chatFacade;
        private readonly StandardNodeTexts _standardNodeTexts;
        private readonly ILogAdapter _logger;

        public virtual DigitalAssistantNode WhatElseNode { get; }
        public virtual DigitalAssistantNode ThatsItForNow { get; }
        /// <summary>
        /// Unlike its siblings this has a setter, but BackendSolutionNode copies the instance into
        /// its child list at construction, so assigning a new node later does not change that list.
        /// </summary>
        public virtual DigitalAssistantNode OptimizeSolution { get; set; }
        public virtual DigitalAssistantNode BackendFailedNode { get; }
        public virtual DigitalAssistantNode SeeYouLaterNode { get; }
        public virtual DigitalAssistantNode RetryNode { get; }
        public virtual DigitalAssistantNode TryLaterNode { get; }
        public virtual DigitalAssistantNode NoBluetoothNode { get; }
        public virtual DigitalAssistantNode InvalidFirmwareNode { get; }
        public virtual DigitalAssistantNode NoInternetNode { get; }
        public virtual DigitalAssistantNode KeepSolutionNode { get; }
        public virtual DigitalAssistantNode BackendNoSolutionNode { get; }
        public virtual DigitalAssistantNode BackendSolutionNode { get; }
        public virtual DigitalAssistantNode UndoSolutionNode { get; }
        public virtual DigitalAssistantNode TryAnotherSolution { get; }
        public virtual DigitalAssistantNode LeaveChat { get; }
        public virtual DigitalAssistantNode RestartConversation { get; }

        /// <summary>
        /// Each list starts with a single text from StandardNodeTexts; the internal setters let
        /// code in this assembly replace them.
        /// </summary>
        public virtual List<string> UndoText { get; internal set; }
        public virtual List<string> UndoTextNoFurtherSolution { get; internal set; }

        public NodeFactory(IChatFacade chatFacade,
                           IChatContentHandler chatContentHandler,
                           StandardNodeTexts standardNodeTexts,
                           ILogAdapter logger)
        {
            UndoText = new List<string> { standardNodeTexts.RevertedSettings };
            UndoTextNoFurtherSolution = new List<string> { standardNodeTexts.UndoSettingsNoFurtherSolution };

            _chatFacade = chatFacade;
            _standardNodeTexts = standardNodeTexts;
            _logger = logger;
            // Order matters: Children lists read these properties at creation time, so a child
            // built after its parent would appear as null. LeaveChat and RestartConversation
            // precede SeeYouLater, which precedes TryLater; RetryNode precedes the error nodes;
            // WhatElse precedes KeepSolution and both backend nodes; BackendSolutionNode comes
            // last because it lists six others.
            LeaveChat = CreateLeaveChatNode();
            RestartConversation = CreateRestartConversationNode();
            SeeYouLaterNode = CreateSeeYouLaterNode();
            RetryNode = CreateRetryNode();
            TryLaterNode = CreateTryLaterNode();
            // Built before WhatElseNode, which works because its predicate reads the WhatElseNode
            // property only when evaluated, after construction has finished.
            ThatsItForNow = CreateThatsItForNowNode(chatContentHandler.Company);
            NoInternetNode = CreateNoInternetNode(chatContentHandler);
            NoBluetoothNode = CreateNoBluetoothNode(chatContentHandler);
            InvalidFirmwareNode = CreateInvalidFirmwareNode(chatContentHandler);
            BackendFailedNode = CreateBackendFailedNode(chatContentHandler);
            WhatElseNode = CreateWhatElseNode();
            KeepSolutionNode = CreateKeepSolutionNode();
            UndoSolutionNode = CreateUndoSolutionNode();
            TryAnotherSolution = CreateTryAnotherSolution();
            OptimizeSolution = CreateOptimizeSolution();
            BackendNoSolutionNode = CreateBackendNoSolutionNode();
            BackendSolutionNode = CreateBackendSolutionNode();
        }

        private DigitalAssistantNode CreateLeaveChatNode()
        {
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "LeaveChat",
                SelectionText = _standardNodeTexts.LeaveChat,
                ProcessPredicate = c =>
                {
                    // The callback is optional; when unset nothing happens and the predicate still
                    // completes with false.
                    c.LeaveChat?.Invoke();
                    return Task.FromResult(false);
                }
            };
        }

        private DigitalAssistantNode CreateRestartConversationNode()
        {
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "RestartConversation",
                SelectionText = _standardNodeTexts.RestartConversation,
                ProcessPredicate = async c =>
                {
                    c.RestartConversation?.Invoke();
                    // Holds the predicate's completion for two seconds after the restart callback
                    // fires.
                    await Task.Delay(2000);
                    return false;
                }
            };
        }

        private DigitalAssistantNode CreateNoInternetNode(IChatContentHandler chatContentHandler)
        {
            var node = new DigitalAssistantNode(_chatFacade, _logger)
            {
                IsException = true,
                Name = "NoInternet",
                DisplayText = new List<string> { _standardNodeTexts.NoInternet },
                EvaluatePredicate = async (c, p) => !await c.IsInternetAvailable(),
                Children = new List<DigitalAssistantNode> { RetryNode }
            };

            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateNoBluetoothNode(IChatContentHandler chatContentHandler)
        {
            var node = new DigitalAssistantNode(_chatFacade, _logger)
            {
                IsException = true,
                Name = NoBluetoothNodeName,
                DisplayText = new List<string> { _standardNodeTexts.HiNotConnected },
                EvaluatePredicate = async (c, p) => !await c.IsHearingAidConnected(),
                Children = new List<DigitalAssistantNode> { RetryNode }
            };

            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateInvalidFirmwareNode(IChatContentHandler chatContentHandler)
        {
            // No EvaluatePredicate is set here, and the only way on is LeaveChat, whereas the
            // other error nodes offer Retry.
            var node = new DigitalAssistantNode(_chatFacade, _logger)
            {
                IsException = true,
                Name = "InvalidFirmware",
                DisplayText = new List<string> { _standardNodeTexts.InvalidFirmware },
                Children = new List<DigitalAssistantNode> { LeaveChat }
            };
            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateTryAnotherSolution()
        {
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "TryOtherSolution",
                SelectionText = _standardNodeTexts.TryOtherSolution,
                EvaluatePredicate = (c, p) =>
                    Task.FromResult(c.MlResponse.IsOtherSolutionAvailable && c.MlResponse.SolutionAction == SolutionAction.Undo),
                ProcessPredicate = c =>
                {
                    // The choice is stored as the enum's name string under the SolutionAction key
                    // of the shared context state; the sibling nodes write Keep, Undo and More the
                    // same way.
                    c.ContextState["SolutionAction"] = SolutionAction.Other.ToString();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateOptimizeSolution()
        {
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "ImproveFurther",
                SelectionText = _standardNodeTexts.ImproveFurther,
                EvaluatePredicate = (c, p) =>
                    Task.FromResult(c.MlResponse.IsOptimizable && c.MlResponse.SolutionAction != SolutionAction.Undo),
                ProcessPredicate = c =>
                {
                    c.ContextState["SolutionAction"] = SolutionAction.More.ToString();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateKeepSolutionNode()
        {
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "KeepSettings",
                SelectionText = _standardNodeTexts.KeepSettings,
                Children = new List<DigitalAssistantNode> { WhatElseNode },
                EvaluatePredicate = (c, p) => Task.FromResult(
                                                 c.MlResponse.SolutionAction != SolutionAction.Keep &&
                                                 c.MlResponse.SolutionAction != SolutionAction.Undo),
                ProcessPredicate = c =>
                {
                    c.ContextState["SolutionAction"] = SolutionAction.Keep.ToString();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateUndoSolutionNode()
        {
            // Has no children, unlike KeepSolutionNode, which leads on to WhatElse.
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "UndoSettings",
                SelectionText = _standardNodeTexts.UndoSettings,
                EvaluatePredicate = (c, p) => Task.FromResult(
                                                 c.MlResponse.SolutionAction != SolutionAction.Keep &&
                                                 c.MlResponse.SolutionAction != SolutionAction.Undo),
                ProcessPredicate = c =>
                {
                    c.ContextState["SolutionAction"] = SolutionAction.Undo.ToString();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode
            CreateBackendFailedNode(IChatContentHandler chatContentHandler)
        {
            // Offers both Retry and TryLater, the latter leading on to SeeYouLater.
            var node = new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "BackendFailed",
                IsException = true,
                DisplayText = new List<string> { _standardNodeTexts.BackendFailed },
                Children = new List<DigitalAssistantNode> { RetryNode, TryLaterNode }
            };
            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateBackendNoSolutionNode()
        {
            // Has no display text or predicates; it carries the main style and leads only to
            // WhatElse.
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "NoSolution",
                IsException = false,
                Children = new List<DigitalAssistantNode>() { WhatElseNode },
                State = new Dictionary<string, string>()
                {
                    [DigitalAssistantNode.StateStyle] = "mainStyle"
                }
            };
        }

        private DigitalAssistantNode CreateBackendSolutionNode()
        {
            // Children are listed in this order, and each child's own EvaluatePredicate tests the
            // ML response to decide whether it applies.
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "Solution",
                Children = new List<DigitalAssistantNode>
                {
                    KeepSolutionNode, UndoSolutionNode, TryAnotherSolution,
                    OptimizeSolution, WhatElseNode, ThatsItForNow
                }
            };
        }

        private DigitalAssistantNode CreateThatsItForNowNode(Company company)

        {
            var node = new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "EndConversation",
                SelectionText = _standardNodeTexts.EndConversation,
                EvaluatePredicate = async (c, p) =>
                {
                    // Applies directly under WhatElse, or under any parent whose State has the
                    // BackToBeginning key.
                    if (p == WhatElseNode || p.State.ContainsKey("BackToBeginning")) return true;

                    // After an Undo, WhatElse's predicate always returns true, so the first
                    // operand is false and the result equals IsOtherSolutionAvailable; any other
                    // action returns false.
                    if (c.MlResponse.SolutionAction == SolutionAction.Undo)
                        return !await WhatElseNode.EvaluatePredicate(c, p)
                               || c.MlResponse.IsOtherSolutionAvailable;

                    return false;
                }
            };

            // For DRANOZA the chat continues to the SeeYou node, which resets the context. For
            // other companies the state is cleared and the chat is closed directly.
            if (company == Company.GN)
            {
                // SeeYouLaterNode already exists at this point, so the list holds a real node, and
                // processing SeeYou then resets the context.
                node.Children = new List<DigitalAssistantNode> { SeeYouLaterNode };
            }
            else
            {
                // Clears only ContextState, leaving BackendState, MlResponse and RetryPoint as
                // they were, then marks the end and closes the chat if a LeaveChat callback is
                // set.
                node.ProcessPredicate = c =>
                {
                    c.ContextState.Clear();
                    c.MarkEndOfConversation();
                    c.LeaveChat?.Invoke();
                    return Task.FromResult(false);
                };
            }
            return node;
        }

        private DigitalAssistantNode CreateWhatElseNode()
        {
            var whatElseNode = new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "WhatElse",
                DisplayText = new List<string> { _standardNodeTexts.WhatElse },
                EvaluatePredicate = (c, p) =>
                {
                    // With no new settings there is nothing to keep or undo, so WhatElse applies
                    // at once; otherwise it waits until the user chose Keep or Undo. For example,
                    // action More with new settings gives false.
                    if (!c.MlResponse.Solution.HasNewSettings()) return Task.FromResult(true);

                    return Task.FromResult(c.MlResponse.SolutionAction == SolutionAction.Keep ||
                                           c.MlResponse.SolutionAction == SolutionAction.Undo);
                }
            };
            return whatElseNode;
        }

        private DigitalAssistantNode CreateRetryNode()
        {
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "Retry",
                SelectionText = _standardNodeTexts.Retry,
                ProcessPredicate = async c =>
                {
                    // Re-runs whichever node the context stored as RetryPoint, awaiting it before
                    // returning false.
                    await c.RetryPoint.Process(c);
                    return false;
                }
            };
        }

        private DigitalAssistantNode CreateTryLaterNode()
        {
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "TryLater",
                SelectionText = _standardNodeTexts.TryLater,
                Children = new List<DigitalAssistantNode> { SeeYouLaterNode }
            };
        }

        private DigitalAssistantNode CreateSeeYouLaterNode()
        {
            return new DigitalAssistantNode(_chatFacade, _logger)
            {
                Name = "SeeYou",
                DisplayText = new List<string> { _standardNodeTexts.SeeYou },
                Children = new List<DigitalAssistantNode> { LeaveChat, RestartConversation },
                ProcessPredicate = c =>
                {
                    // Drops everything the conversation accumulated so a restart begins empty;
                    // MarkEndOfConversation is optional and only called when set.
                    c.BackendState = null;
                    c.ContextState.Clear();
                    c.MlResponse = null;
                    c.RetryPoint = null;
                    c.MarkEndOfConversation?.Invoke();
                    return Task.FromResult(true);
                }
            };
        }

        private static DigitalAssistantNode SetErrorProperties(IChatContentHandler chatContentHandler, DigitalAssistantNode node)
        {
            // Only Dorvenia error nodes get the error style and icon, and they also clear the
            // active session when processed. For other companies the node is returned unchanged.
            if (chatContentHandler.Company == Company.Dorvenia)
            {
                // Loads the icon-error SVG resource as a base64 URL-encoded string, used with the
                // InlineTextIcon content type as inline content beside the text.
                var errorIcon = InlineContentEncoderService.GetBase64UrlEncodedSvgResource("icon-error");
                // Replaces any existing State dictionary rather than adding to it.
                node.State = new Dictionary<string, string>
                {
                    [DigitalAssistantNode.StateStyle] = "exceptionStyle"
                };
                node.ContentType = "InlineTextIcon";
                node.ContentUrl = errorIcon;
                // Overwrites any ProcessPredicate; none of the four error nodes passed through
                // here set one beforehand.
                node.ProcessPredicate = async c =>
                {
                    await chatContentHandler.ClearActiveSession();
                    return true;
                };
            }

            return node;
        }
    }
}
