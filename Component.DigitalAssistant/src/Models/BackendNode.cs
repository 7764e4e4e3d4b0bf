using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Model;
using Newtonsoft.Json;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// The node for the backend solution.
    /// </summary>
    public class BackendNode : DigitalAssistantNode
    {
        // Digital13 fapi less than so restart hearing solution
        public const string MinimalFapiRulesetVersionD11 = "12.0.295.1";

        // Digital12
        public const string MinimalFapiRulesetVersionD12 = "0.0.0.2";
        /// <summary>
        /// Revision value of the D12 minimal ruleset version. Any parsed version that holds its
        /// value in a defined fourth part alone (major part 0) switches the minimum check to the
        /// D12 threshold.
        /// </summary>
        private const int FapiRulesetVersionRevisionD12 = 2;
        private readonly NodeFactory _nodeFactory;
        private readonly MlBackendService _mlBackendService;
        private readonly DigitalAssistantNode _treeRootNode;
        private readonly List<string> _displayTextKeep;
        private readonly List<string> _displayTextSolution;
        private readonly List<string> _displayTextNoSolution;
        private readonly List<string> _displayTextOptimize;
        private readonly List<string> _displayTextOtherSolution;
        private readonly string _processingTitle;
        private readonly string _processingText;
        private ContextInformation _hiContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="BackendNode"/> class.
        /// </summary>
        /// <param name="chatFacade">Chat facade in order to interact with the bot.</param>
        /// <param name="nodeFactory">The node factory to construct new nodes.</param>
        /// <param name="mlBackendService">Backend service to get the solution.</param>
        /// <param name="treeRootNode">Root node of the conversation.</param>
        /// <param name="displayTextKeep">Display texts of the keep action.</param>
        /// <param name="displayTextSolution">Display texts of the first solution action.</param>
        /// <param name="displayTextNoSolution">Display texts of the no solution action.</param>
        /// <param name="displayTextOptimize">Display texts of more solution action.</param>
        /// <param name="displayTextOtherSolution">Display texts of the other solution action.</param>
        /// <param name="processingTitle">Title of the processing state.</param>
        /// <param name="processingText">Content of the processing state.</param>
        /// <param name="name">Name of this node.</param>
        /// <param name="logger">Logger.</param>
        public BackendNode(
            IChatFacade chatFacade,
            NodeFactory nodeFactory,
            MlBackendService mlBackendService,
            DigitalAssistantNode treeRootNode,
            List<string> displayTextKeep,
            List<string> displayTextSolution,
            List<string> displayTextNoSolution,
            List<string> displayTextOptimize,
            List<string> displayTextOtherSolution,
            string processingTitle,
            string processingText,
            string name,
            ILogAdapter logger)
            : base(chatFacade, logger)
        {
            _nodeFactory = nodeFactory;
            _mlBackendService = mlBackendService;
            _treeRootNode = treeRootNode;
            _displayTextSolution = displayTextSolution;
            _displayTextKeep = displayTextKeep;
            _displayTextNoSolution = displayTextNoSolution;
            _displayTextOptimize = displayTextOptimize;
            _displayTextOtherSolution = displayTextOtherSolution;
            _processingTitle = processingTitle;
            _processingText = processingText;
            Name = name;
            // Marked as a retry point so that Process records this node in context.RetryPoint, and
            // a later run can restore the backend style saved in its State.
            IsRetryPoint = true;
            // ProcessNode always returns false, so the base Process never shows this node's own
            // display text or children. Everything that follows is driven from ProcessNode itself.
            ProcessPredicate = ProcessNode;
        }

        /// <summary>
        /// Preprocess the chat context to digital assistant specifications.
        /// </summary>
        /// <param name="solutionAction">action in context</param>
        /// <param name="style">current active backend state style</param>
        private async Task PreprocessChatContext(string solutionAction, string style)
        {
            // An unknown or missing action parses to the enum default and leaves the style
            // unchanged. Only Keep and First change the style before the waiting animation is
            // shown.
            Enum.TryParse(solutionAction, out SolutionAction solution);

            switch (solution)
            {
                case SolutionAction.Keep:

                    // change back to main backend style
                    await _chatFacade.ChangeStyle("mainStyle");
                    break;
                case SolutionAction.First:

                    // retry last solution
                    await _chatFacade.ChangeStyle(style);
                    break;
            }

            await PreprocessDisplayTextAndAnimation(solution);
        }

        private async Task PreprocessDisplayTextAndAnimation(SolutionAction solutionAction)
        {
            // request personalized thank you text back to the user
            if (DisplayText != null)
            {
                await ProcessDisplayText(this);
            }

            // show loading animation
            await _chatFacade.AddWaitingForBackendAnimation(solutionAction);
        }

        private async Task<bool> ProcessNode(ChatContext context)
        {
            bool solutionActionKeyAvailable = context.ContextState.ContainsKey("SolutionAction");
            string solutionAction = solutionActionKeyAvailable
                ? context.ContextState["SolutionAction"]
                : SolutionAction.None.ToString();
            string style = string.Empty;
            // Stays empty when there is no retry point or it has no "style" entry, so a First
            // retry would then change to an empty style.
            context.RetryPoint?.State.TryGetValue(StateStyle, out style);

            // Runs before the device checks, so the thank-you text and the loading animation
            // appear even if the flow then branches to the no-Bluetooth or firmware node.
            await PreprocessChatContext(solutionAction, style);

            if (!solutionActionKeyAvailable)
            {
                // The first visit has no action yet. It is stored as First so the backend request
                // and any retry treat it as the first solution. Note that the preprocessing above
                // still ran with None.
                context.ContextState["SolutionAction"] = SolutionAction.First.ToString();
            }

            try
            {
                _hiContext = await _chatFacade.GetHiContext();
                // A null context and an exception from GetHiContext are both treated as a missing
                // device connection. The node stops here without calling the backend.
                if (_hiContext == null)
                {
                    await _nodeFactory.NoBluetoothNode.Process(context);
                    return false;
                }
            }
            catch (Exception)
            {
                await _nodeFactory.NoBluetoothNode.Process(context);
                return false;
            }

            // The firmware check runs only while a hearing aid is connected. A disconnected device
            // with a stored context passes on to the backend request.
            if (await context.IsHearingAidConnected()
                && HasOutDatedFapiRulesetVersion(_hiContext))
            {
                await _nodeFactory.InvalidFirmwareNode.Process(context);
                return false;
            }

            // connections are dynamically constructed, because text must be part of the digital assistant nodes
            _nodeFactory.OptimizeSolution.Children = new List<DigitalAssistantNode> { this };
            _nodeFactory.TryAnotherSolution.Children = new List<DigitalAssistantNode> { this };
            _nodeFactory.UndoSolutionNode.Children = new List<DigitalAssistantNode> { this };
            _nodeFactory.KeepSolutionNode.Children = new List<DigitalAssistantNode> { this };

            _nodeFactory.BackendNoSolutionNode.DisplayText = _displayTextNoSolution;
            _nodeFactory.KeepSolutionNode.DisplayText = _displayTextKeep;

            // Rebuilt from scratch on every visit so repeated visits do not pile up duplicate
            // children. The list is the root's children followed by ThatsItForNow, and stays empty
            // of root entries when there is no root.
            _nodeFactory.WhatElseNode.Children.Clear();
            _nodeFactory.WhatElseNode.Children.AddRange(_treeRootNode?.Children ?? new List<DigitalAssistantNode>());
            _nodeFactory.WhatElseNode.Children.Add(_nodeFactory.ThatsItForNow);

            var mlRequest = new MlRequest
            {
                HiContext = _hiContext,
                ContextState = context.ContextState,
                BackendState = context.BackendState
            };

            // GetMlSolutionAsync reads the old context.MlResponse before this assignment replaces
            // it. Do not set MlResponse earlier, or the undo carry-over is lost.
            context.MlResponse = await GetMlSolutionAsync(context, mlRequest);
            await ProcessChatContext(context);
            return false;
        }

        private async Task ProcessChatContext(ChatContext context)
        {
            if (context.MlResponse == null)
            {
                // A null response is split into two causes: no internet, or a backend failure
                // while online.
                if (!await context.IsInternetAvailable())
                {
                    await _nodeFactory.NoInternetNode.Process(context);
                }
                else
                {
                    await _nodeFactory.BackendFailedNode.Process(context);
                }
            }
            else if (!context.MlResponse.Solution.HasNewSettings()
                     && context.MlResponse.SolutionAction != SolutionAction.Keep)
            {
                await _nodeFactory.BackendNoSolutionNode.Process(context);
            }
            else if (!await context.IsHearingAidConnected())
            {
                await _nodeFactory.NoBluetoothNode.Process(context);
            }
            else
            {
                // Stored before the action switch so that every branch, including Keep, records
                // the key of the applied solution.
                context.ContextState["SolutionKey"] = GetAppliedSolution(context.MlResponse);
                switch (context.MlResponse.SolutionAction)
                {
                    case SolutionAction.First:
                        await _chatFacade.SaveSettings(
                            context.MlResponse.Solution,
                            _processingTitle,
                            _processingText,
                            _displayTextSolution,
                            SolutionAction.First);
                        break;
                    case SolutionAction.More:
                        await _chatFacade.SaveSettings(
                            context.MlResponse.Solution,
                            _processingTitle,
                            _processingText,
                            _displayTextOptimize,
                            SolutionAction.More);
                        break;
                    case SolutionAction.Other:
                        await _chatFacade.SaveSettings(
                            context.MlResponse.Solution,
                            _processingTitle,
                            _processingText,
                            _displayTextOtherSolution,
                            SolutionAction.Other);
                        break;
                    case SolutionAction.Undo:
                        List<string> undoText;
                        // When no other solution is left, the conversation state is reset and the
                        // main style restored, so the next round starts fresh instead of offering
                        // another undo.
                        if (!context.MlResponse.IsOtherSolutionAvailable)
                        {
                            undoText = _nodeFactory.UndoTextNoFurtherSolution;
                            context.ContextState.Clear();
                            await _chatFacade.ChangeStyle("mainStyle");
                        }
                        else
                        {
                            undoText = _nodeFactory.UndoText;
                        }

                        await _chatFacade.SaveSettings(
                            context.MlResponse.Solution,
                            _processingTitle,
                            _processingText,
                            undoText,
                            SolutionAction.Undo);
                        break;
                    case SolutionAction.Keep:
                        // Keep clears the state and saves nothing. The settings already on the
                        // device stay as they are.
                        context.ContextState.Clear();
                        break;
                    default:
                        // Any other action, including None, saves the solution with the
                        // first-solution texts but marked as Keep.
                        await _chatFacade.SaveSettings(
                            context.MlResponse.Solution,
                            _processingTitle,
                            _processingText,
                            _displayTextSolution,
                            SolutionAction.Keep);
                        break;
                }

                await _nodeFactory.BackendSolutionNode.Process(context);
            }
        }

        private async Task<MlResponse> GetMlSolutionAsync(ChatContext context, MlRequest mlRequest)
        {
            MlResponse previousMlResponse = context.MlResponse;
            MlResponse mlResponse = await _mlBackendService.GetSolutionAsync(mlRequest);

            // On the first request there is no earlier response to carry values over from.
            if (previousMlResponse == null)
            {
                return mlResponse;
            }

            if (mlResponse?.SolutionAction == SolutionAction.Undo)
            {
                // Overwrite IsOtherSolutionAvailable property. Backend sets it to false after an undo
                // to safe a previous request which would lead to an  undo loop, otherwise.
                mlResponse.IsOtherSolutionAvailable = previousMlResponse.IsOtherSolutionAvailable;
            }

            return mlResponse;
        }

        /// <summary>
        /// Checks if at least one hearing aid has outdated firmware.
        /// Note: Applies to Digital 13. Has no effect on Digital 12 versions.
        /// </summary>
        /// <param name="hiContext">Parsed hearing instrument context.</param>
        /// <returns>True if at least one hearing aid has outdated firmware.</returns>
        private static bool HasOutDatedFapiRulesetVersion(ContextInformation hiContext)
        {
            var defaultFapiVersion = new Version("0.0.0.0");
            bool leftValueExists = Version.TryParse(hiContext.DeviceInformationContext?.FapiRulesetVersion?.LeftHearingSystemValue ?? "", out Version leftFapiVersion);
            bool rightValueExists = Version.TryParse(hiContext.DeviceInformationContext?.FapiRulesetVersion?.RightHearingSystemValue ?? "", out Version rightFapiVersion);

            bool leftValueAvailable = leftValueExists && leftFapiVersion > defaultFapiVersion;
            bool rightValueAvailable = rightValueExists && rightFapiVersion > defaultFapiVersion;

            // Version-Bug macOS
            // The FapiRulesetVersion returned by KMP have a different structure for MAC OS (<MajorVersion>.<MinorVersion>.<BuildVersion>.<Revision>)
            // than for Windows (Major<<24 | Minor<<16 | Build):
            // - For D11 devices, macOS stores the major, minor and build version, but no revision, meaning that
            //   the value of the Revision-Property will be undefined (-1) for all macOS-HAs.
            // - D12 devices store their version value in the revision property.
            // So we expect that D12 HA documents always have a revision != -1, whereas all D11 Ha documents have a revision of -1.
            // The deciding factor will therefore be the minimal valid ruleset version depending on the type of hearing aid.

            var minimalVersion = GetPlatformDependentMinimalRulesetVersion(leftValueAvailable, rightValueAvailable, leftFapiVersion, rightFapiVersion);

            // Each side is compared on its own against one shared minimum. A single outdated side
            // is enough to report invalid firmware.
            return (leftValueAvailable && leftFapiVersion < minimalVersion)
                   || (rightValueAvailable && rightFapiVersion < minimalVersion);
        }

        /// <summary>
        /// Returns the correct minimal ruleset version to check.
        /// Returns D12 or D11 version.
        /// </summary>
        /// <param name="leftValueExists">
        /// A ruleset version exists for the left hearing aid.
        /// </param>
        /// <param name="rightValueExists">
        /// A ruleset version exists for the right hearing aid.
        /// </param>
        /// <param name="leftFapiVersion">
        /// The left ruleset version.
        /// </param>
        /// <param name="rightFapiVersion">
        /// The right ruleset version.
        /// </param>
        /// <returns>
        /// The correct (platform specific) minimal fapi ruleset version to check.
        /// If at least one hearing aid is a D12 hearing aid
        /// returns the D12 minimal ruleset version. Otherwise, the D11 minimal
        /// fapi ruleset version is returned.
        /// </returns>
        private static Version GetPlatformDependentMinimalRulesetVersion(bool leftValueExists, bool rightValueExists, Version leftFapiVersion, Version rightFapiVersion)
        {
            return (leftValueExists && leftFapiVersion.Revision != -1 && leftFapiVersion.Major == 0) ||
                   (rightValueExists && rightFapiVersion.Revision != -1 && rightFapiVersion.Major == 0)
                ? new Version(MinimalFapiRulesetVersionD12)
                : new Version(MinimalFapiRulesetVersionD11);
        }

        private static string GetAppliedSolution(MlResponse mlResponse)
        {
            if (mlResponse.Solution == null)
                return string.Empty;

            // The backend state is round-tripped through JSON so that solution_key can be read
            // dynamically whatever its runtime type.
            string responseJsonWel = JsonConvert.SerializeObject(mlResponse.Solution.BackendState);
            dynamic jsonResponseObject = JsonConvert.DeserializeObject(responseJsonWel);
            try
            {
                return jsonResponseObject.solution_key;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
