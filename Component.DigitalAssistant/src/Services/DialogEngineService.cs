/*
 * Turns a flat list of NodeSource records into the linked DigitalAssistantNode tree the dialog
 * runs on. CreateDialogRoot is the entry point: it stores the NodeFactory, then
 * CreateDigitalAssistantNode walks child ids recursively from the named start node, recording the
 * beginning node and the ending nodes as it goes. After the walk the ending nodes are wired back
 * to the beginning node's children. The result hangs under a shared root next to the no-internet
 * and no-Bluetooth nodes.
 */
using System.Collections.Generic;
using System.Linq;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;

namespace Component.DigitalAssistant.Services
{
	public class DialogEngineService
	{
		public const string BackToBeginningKey = "BackToBeginning";
		private const string MlCallbackNodeName = "CallMLBackend";
		public const string HandlingRootNode = "Handling";
		public const string FullGraphRootNode = "DialogStart";
		public const string FullGraphWithIntro = "Introduction";
		public const string SolutionActionKey = "SolutionAction";
		public const string AppliedSolutionKey = "SolutionKey";

		private readonly IChatFacade _chatFacade;
		private readonly MlBackendService _mlBackendService;
		private readonly ILogAdapter _logger;

		private NodeFactory _nodeFactory;

		private readonly DigitalAssistantNode _treeRootNode;
		/// <summary>
		/// Filled during the walk with nodes whose State holds BackToBeginningKey, and read by
		/// CreateDialogRoot once the walk is done.
		/// </summary>
		private readonly List<DigitalAssistantNode> _endingNodes = new List<DigitalAssistantNode>();
		private DigitalAssistantNode _beginningNode;

		public DialogEngineService(IChatFacade chatFacade, MlBackendService mlBackendService, ILogAdapter logger)
		{
			_chatFacade = chatFacade;
			_mlBackendService = mlBackendService;
			_logger = logger;

			_treeRootNode = new DigitalAssistantNode(_chatFacade, _logger)
			{
				IsRetryPoint = true
			};
		}

		/// <summary>
		/// Memoises nodes by source id. The node is added to allNodes before its children are
		/// built, so a child id pointing back to an ancestor returns the existing node instead of
		/// recursing forever. A node shared by several parents is built only once.
		/// </summary>
		private DigitalAssistantNode CreateDigitalAssistantNode(
			NodeSource parentNode,
			IReadOnlyCollection<NodeSource> nodes,
			IDictionary<string, DigitalAssistantNode> allNodes)
		{
			// if we have already built the current node, skip having them again
			if (allNodes.TryGetValue(parentNode.Id, out DigitalAssistantNode existingNode))
				return existingNode;

			var currentNode = new DigitalAssistantNode(_chatFacade, _logger)
			{
				Name = parentNode.Name,
				DisplayText = parentNode.DisplayText,
				DisplayTextDetail = parentNode.DisplayTextDetail,
				SelectionText = parentNode.SelectionText,
				SelectionTextDetail = parentNode.SelectionTextDetail,
				Children = new List<DigitalAssistantNode>(),
				State = parentNode.State ?? new Dictionary<string, string>(),
				ContentTitle = parentNode.ContentTitle,
				ContentType = parentNode.ContentType,
				ContentUrl = parentNode.ContentUrl,
				PreviewUrl = parentNode.PreviewUrl
			};

			allNodes.Add(parentNode.Id, currentNode);

			// If several sources match either name, the last one visited becomes the beginning
			// node.
			if (currentNode.Name == "StartAfterIntro" || currentNode.Name == FullGraphRootNode)
				_beginningNode = currentNode;

			// add "ending" nodes
			if (currentNode.State.ContainsKey(BackToBeginningKey))
				_endingNodes.Add(currentNode);

			foreach (var child in parentNode.Children)
			{
				// create and add children recursively
				var node = nodes.First(x => x.Id == child);
				DigitalAssistantNode appendNode;

				// Backend nodes are built fresh for every reference and are not memoised, and
				// their source children are not walked. Each one captures _beginningNode as it has
				// been set so far in the walk.
				if (node.Name.StartsWith(MlCallbackNodeName))
				{
					appendNode = new BackendNode(_chatFacade, _nodeFactory, _mlBackendService, _beginningNode,
						node.DisplayTextSolutionKept, node.DisplayTextSolution, node.DisplayTextNoSolution,
						node.DisplayTextSolutionFurther, node.DisplayTextOtherSolution,
						node.ProcessingTitle, node.ProcessingText, node.Name, _logger)
					{
						DisplayText = node.DisplayText,
						ContentType = node.ContentType,
						ContentUrl = node.ContentUrl
					};
				}
				else
				{
					appendNode = CreateDigitalAssistantNode(node, nodes, allNodes);
				}

				currentNode.Children.Add(appendNode);
			}

			return currentNode;
		}

		public virtual DigitalAssistantNode CreateDialogRoot(NodeFactory nodeFactory, List<NodeSource> nodeSources, string dialogRootNodeName)
		{
			// Must be set before the walk, since backend nodes receive the factory while they are
			// being built.
			_nodeFactory = nodeFactory;

			_treeRootNode.Children = new List<DigitalAssistantNode>()
			{
				_nodeFactory.NoInternetNode,
				_nodeFactory.NoBluetoothNode
			};

			var startNodeSource = nodeSources?.FirstOrDefault(x => x.Name == dialogRootNodeName);

			var startNode = startNodeSource != null
				? CreateDigitalAssistantNode(startNodeSource, nodeSources, new Dictionary<string, DigitalAssistantNode>())
				: null;

			if (startNode != null)
			{
				// For the Handling graph, the ending nodes get no loop back to the start.
				if (dialogRootNodeName != HandlingRootNode)
				{
					foreach (DigitalAssistantNode endingNode in _endingNodes)
					{
						// add latest beginning node lists
						endingNode.Children.AddRange(_beginningNode?.Children ?? new List<DigitalAssistantNode>());
						endingNode.Children.Add(_nodeFactory.ThatsItForNow);
					}
				}

				_treeRootNode.Children.Add(startNode);
				AddHandlingNodeAsChildToNoBluetooth(startNode);

				return _treeRootNode;
			}

			// Returns null when nodeSources is null or no source has dialogRootNodeName. By then
			// the root's children have already been reset.
			return null;
		}

		private void AddHandlingNodeAsChildToNoBluetooth(DigitalAssistantNode dialogRootNode)
		{
			var handlingNode = dialogRootNode.FirstChild(HandlingRootNode);

			if (handlingNode != null)
			{
				_nodeFactory.NoBluetoothNode.Children.Add(handlingNode);
			}
		}
	}
}
