/*
 * Builds a fixed, in-memory dialog tree of DigitalAssistantNode objects for testing, and is marked
 * to be left out of code-coverage measurement. GetMockDialogRoot creates every node with the same
 * chat facade and log adapter it receives, and returns only the root; deeper nodes are reached
 * through each node's Children. The levels alternate: every node that shows DisplayText or media
 * content has children that each carry a SelectionText, and each of those option nodes has at most
 * one child, which holds the next prompt or solution. Styling hints travel in each node's State
 * dictionary under the DigitalAssistantNode.StateStyle key.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;

namespace Component.DigitalAssistant.Facade
{
    /// <summary>
    /// MockDialog functionality. For testing purposes only.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class EvvidorAssistMockDialog
    {
        /// <summary>
        /// Test data for EvvidorAssist.
        /// </summary>
        /// <param name="dialogEngineChatFacade">Dialog engine that is used to send requests.</param>
        /// <param name="logAdapter">Logging adapter for platform.</param>
        /// <returns>Root node.</returns>
        public static DigitalAssistantNode GetMockDialogRoot(IChatFacade dialogEngineChatFacade, ILogAdapter logAdapter)
        {
            // The whole tree is one object-initializer expression, so each call allocates a new
            // set of 28 nodes with their lists and dictionaries; a caller can change the returned
            // tree without affecting later calls. Initializers run after the constructor, so every
            // property assigned here replaces the value the constructor set. The root holds one
            // DisplayText line and the mainStyle hint. Its four children are the first choices
            // offered. Only the first of them, "Hearing aid handling", has children of its own, so
            // every deeper path starts there.
            return new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
            {
                DisplayText = new List<string>
                {
                    "I have a problem with ...",
                },
                State = new Dictionary<string, string>
                {
                    { DigitalAssistantNode.StateStyle, "mainStyle" },
                },
                Children = new List<DigitalAssistantNode>
                {
                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                    {
                        // This is the only top-level option with children, and its single child is
                        // the next prompt. Unlike its three siblings further down, it sets no
                        // State, so it adds no StateStyle entry of its own. ContentUrl is a base64
                        // data URI with an SVG media type, so the icon is carried inline and needs
                        // no network fetch. Any edit to the encoded payload must stay valid
                        // base64, or the URI cannot be decoded. The nested children below follow
                        // the same constructor-plus-initializer pattern at each level.
                        SelectionText = "Hearing aid handling",
                        ContentUrl = "data:image/svg+xml;base64,PHN2ZyB4bWxucz0iaHR0cDovL3d3dy53My5vcmcvMjAwMC9zdmciIHZpZXdCb3g9IjAgMCAxMDMgMTEwLjgiPgogIDxwYXRoIGQ9Ik05Mi4yIDk2LjRjMS45LTMuNCA3LTEyLjQgNy4zLTE3LjQgMS41LTIxLjMtLjctMzEuMi0zLTMzLjMtLjctLjYtMS41LS45LTIuNS0uOC0xLjEuMi0yLjIuOS0yLjkgMkM4NSA2Ny4zIDgxLjkgNzMuNyA3NyA3Ni4zYy0zLjUgMS45LTkuNi4yLTE4LjQtNS4yLTEuMS0uNy0yLjEtMS0yLjctLjgtLjUuMi0uOS43LTEuMiAxLjUtLjUgMi42LjYgNC42IDMuOSA3LjIgMi4zIDEuOCA2LjkgNiAxNC4xIDEyLjhsLjMuMy4xIDE4LjhIOTNsLTEuMy01LjdjLS45LTMuNi0uNy02LjUuNS04Ljh6TTY3LjggNDguN2MwIDIuNC0yIDQuMy00LjMgNC4zcy00LjMtMi00LjMtNC4zIDEuOS00LjMgNC4zLTQuMyA0LjMgMS45IDQuMyA0LjN6TTI5LjEgOTguNGM3LjQtNi42IDEyLjEtMTAuNiAxNC41LTEyLjMgMy40LTIuNSA0LjYtNC41IDQuMS03LS4zLS44LS43LTEuMy0xLjItMS41LS42LS4yLTEuNiAwLTIuNy43LTkgNS4xLTE1LjEgNi42LTE4LjYgNC42LTQuOS0yLjgtNy43LTkuMi0xMy4xLTI5LjktLjctMS4yLTEuNy0xLjktMi44LTIuMS0uOS0uMi0xLjguMS0yLjUuNy0yLjUgMi4xLTQuOSAxMi00LjEgMzMuMi4yIDUgNC45IDE0LjIgNi43IDE3LjcgMS4xIDIuMiAxLjIgNS4yLjMgOC41aDE5bC4xLTEyLjIuMy0uNHoiIGZpbGw9Im5vbmUiLz4KICA8cGF0aCBkPSJNOTQuNiA5Ny43YzMuNC02IDcuMi0xMy42IDcuNi0xOC41IDEuMy0xOS4xLS4xLTMxLjktMy44LTM1LjMtMS4yLTEuMS0yLjgtMS42LTQuNS0xLjQtMS45LjMtMy42IDEuNS00LjggMy40bC0uMS4zYy01LjggMTkuNS04LjcgMjUuOC0xMi45IDI4LTEuNS44LTUuNiAxLjItMTUuOS01LjItMS44LTEuMS0zLjQtMS41LTQuOC0xLTEuMi40LTIuMiAxLjQtMi44IDNsLS4xLjJjLTEgNC42IDEuOCA3LjUgNC44IDkuOCAyLjEgMS43IDYuNyA1LjggMTMuNCAxMi4ybC4xIDE4LjJoM2wtLjEtMTkuNS0uNS0uNGMtNy4yLTctMTEuOC0xMS4yLTE0LjEtMTIuOS0zLjEtMi41LTQuMS00LjQtMy43LTYuNi4zLS43LjYtMS4xLjktMS4yLjUtLjIgMS4zLjEgMi4zLjcgOSA1LjUgMTUuMiA3LjIgMTguOSA1LjMgNS4xLTIuNyA4LjItOS4xIDE0LjQtMjkuNi42LTEgMS41LTEuNiAyLjUtMS43LjgtLjEgMS41LjEgMiAuNiAxLjggMS42IDQuNCAxMC40IDIuOCAzMi45LS4zIDQuOS01LjMgMTMuOS03LjIgMTcuMy0xLjMgMi4zLTEuNSA1LjQtLjYgOS4xbDEuNCA2LjFoMy4xbC0xLjUtNi44Yy0uOC0zLjEtLjctNS40LjItN3pNNTAuMyA3OC4yYy0uNS0xLjYtMS40LTIuNi0yLjctMy4xLTEuNC0uNS0zLS4yLTQuOC44LTEwLjYgNi0xNC42IDUuNS0xNi4xIDQuNi00LjEtMi40LTYuOC04LjctMTItMjguNWwtLjEtLjNjLTEtMS45LTIuNy0zLjEtNC42LTMuNS0xLjYtLjMtMy4zLjItNC42IDEuMi0zLjkgMy4zLTUuNyAxNS44LTUgMzUuMi4yIDUgMy44IDEyLjYgNi45IDE4LjguOSAxLjcuOSA0LjEuMSA2LjlsLS4xLjUgMS41LjRoMS41bC4xLS40Yy45LTMuNC44LTYuNS0uNC04LjgtMS44LTMuNC02LjQtMTIuNi02LjYtMTcuNS0uNy0yMS4xIDEuNy0zMC45IDQtMzIuOC42LS41IDEuMy0uNyAyLjEtLjYuOS4yIDEuOC44IDIuNCAxLjggNS40IDIwLjggOC4zIDI3LjMgMTMuMyAzMC4xIDMuNiAyLjEgOS45LjYgMTkuMS00LjYgMS0uNiAxLjgtLjggMi4zLS42LjMuMS42LjUuOCAxLjEuNCAyLjQtLjcgNC4yLTMuOSA2LjYtMi4zIDEuOS03LjEgNS45LTE0LjUgMTIuNWwtLjUuNC0uMSAxMi45aDNsLjEtMTEuNWM2LjktNi4yIDExLjYtMTAuMSAxMy44LTExLjggMy0yLjIgNS45LTUgNS4xLTkuNmwtLjEtLjJ6bTE2LjgtMzQuOGM2LjctNy45IDktMTQuMSA2LjktMTguNy0yLjctNi4xLTkuMy00LjktMTQuMy0yLjktMS4zLTEuNC0zLjQtMi43LTUuMy0yLjEtMy4xLjktNSAyLjItOC41IDUuOS01IDUuMi05LjEgMTEuMy0xMiAxNy45LTMuNiA4LjItMy4yIDE0LTIuNyAxNS42LjUgMS40IDYuMSA1LjEgOSA1LjFoLjFjMS0uMSAxLjYtLjUgMS44LTEuNC43LTMuMyA0LjgtMTcgNi4yLTE5LjcgMS41LTIuOCAzLjYtNS40IDcuNS0xMC4zIDEuMS0xLjEgMi0xLjkgMi44LTIuNiAxLjQtMS4xIDIuNC0yIDIuOS0zLjYuMy0uOS4xLTItLjYtMy4xIDguOC0zLjQgMTAuNi42IDExLjIgMiAxLjcgMy45LS42IDkuNy03IDE3LjEtLjUtLjEtMS0uMi0xLjYtLjItMy41LjEtNi4zIDIuOS02LjIgNi40LjEgMy41IDIuOSA2LjMgNi40IDYuMiAzLjUtLjEgNi4zLTMgNi4yLTYuNSAwLTIuMS0xLjEtNC0yLjgtNS4xek02My42IDUzYy0yLjQgMC00LjMtMi00LjMtNC4zczEuOS00LjMgNC4zLTQuMyA0LjMgMS45IDQuMyA0LjNTNjYgNTMgNjMuNiA1M3oiIGZpbGw9IiNmN2U1MGUiLz4KPC9zdmc+Cg==",
                        Children = new List<DigitalAssistantNode>
                        {
                            new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                            {
                                // This prompt node carries optionStyle, not the mainStyle used at
                                // the root; the value is only passed through in State here. Each
                                // Dictionary collection initializer calls Add once per entry.
                                // Listing StateStyle twice in one initializer would therefore
                                // throw ArgumentException while the tree is being built, and the
                                // whole GetMockDialogRoot call would fail. The node offers three
                                // options, in the order listed: Usage, Maintenance and Error
                                // handling. Of these, only Usage has children.
                                DisplayText = new List<string>
                                {
                                    "I am interested in ...",
                                },
                                State = new Dictionary<string, string>
                                {
                                    { DigitalAssistantNode.StateStyle, "optionStyle" },
                                },
                                ContentUrl = "data:image/svg+xml;base64,PHN2ZyB4bWxucz0iaHR0cDovL3d3dy53My5vcmcvMjAwMC9zdmciIHZpZXdCb3g9IjAgMCAxMDMgMTEwLjgiPgogIDxwYXRoIGQ9Ik05Mi4yIDk2LjRjMS45LTMuNCA3LTEyLjQgNy4zLTE3LjQgMS41LTIxLjMtLjctMzEuMi0zLTMzLjMtLjctLjYtMS41LS45LTIuNS0uOC0xLjEuMi0yLjIuOS0yLjkgMkM4NSA2Ny4zIDgxLjkgNzMuNyA3NyA3Ni4zYy0zLjUgMS45LTkuNi4yLTE4LjQtNS4yLTEuMS0uNy0yLjEtMS0yLjctLjgtLjUuMi0uOS43LTEuMiAxLjUtLjUgMi42LjYgNC42IDMuOSA3LjIgMi4zIDEuOCA2LjkgNiAxNC4xIDEyLjhsLjMuMy4xIDE4LjhIOTNsLTEuMy01LjdjLS45LTMuNi0uNy02LjUuNS04Ljh6TTY3LjggNDguN2MwIDIuNC0yIDQuMy00LjMgNC4zcy00LjMtMi00LjMtNC4zIDEuOS00LjMgNC4zLTQuMyA0LjMgMS45IDQuMyA0LjN6TTI5LjEgOTguNGM3LjQtNi42IDEyLjEtMTAuNiAxNC41LTEyLjMgMy40LTIuNSA0LjYtNC41IDQuMS03LS4zLS44LS43LTEuMy0xLjItMS41LS42LS4yLTEuNiAwLTIuNy43LTkgNS4xLTE1LjEgNi42LTE4LjYgNC42LTQuOS0yLjgtNy43LTkuMi0xMy4xLTI5LjktLjctMS4yLTEuNy0xLjktMi44LTIuMS0uOS0uMi0xLjguMS0yLjUuNy0yLjUgMi4xLTQuOSAxMi00LjEgMzMuMi4yIDUgNC45IDE0LjIgNi43IDE3LjcgMS4xIDIuMiAxLjIgNS4yLjMgOC41aDE5bC4xLTEyLjIuMy0uNHoiIGZpbGw9Im5vbmUiLz4KICA8cGF0aCBkPSJNOTQuNiA5Ny43YzMuNC02IDcuMi0xMy42IDcuNi0xOC41IDEuMy0xOS4xLS4xLTMxLjktMy44LTM1LjMtMS4yLTEuMS0yLjgtMS42LTQuNS0xLjQtMS45LjMtMy42IDEuNS00LjggMy40bC0uMS4zYy01LjggMTkuNS04LjcgMjUuOC0xMi45IDI4LTEuNS44LTUuNiAxLjItMTUuOS01LjItMS44LTEuMS0zLjQtMS41LTQuOC0xLTEuMi40LTIuMiAxLjQtMi44IDNsLS4xLjJjLTEgNC42IDEuOCA3LjUgNC44IDkuOCAyLjEgMS43IDYuNyA1LjggMTMuNCAxMi4ybC4xIDE4LjJoM2wtLjEtMTkuNS0uNS0uNGMtNy4yLTctMTEuOC0xMS4yLTE0LjEtMTIuOS0zLjEtMi41LTQuMS00LjQtMy43LTYuNi4zLS43LjYtMS4xLjktMS4yLjUtLjIgMS4zLjEgMi4zLjcgOSA1LjUgMTUuMiA3LjIgMTguOSA1LjMgNS4xLTIuNyA4LjItOS4xIDE0LjQtMjkuNi42LTEgMS41LTEuNiAyLjUtMS43LjgtLjEgMS41LjEgMiAuNiAxLjggMS42IDQuNCAxMC40IDIuOCAzMi45LS4zIDQuOS01LjMgMTMuOS03LjIgMTcuMy0xLjMgMi4zLTEuNSA1LjQtLjYgOS4xbDEuNCA2LjFoMy4xbC0xLjUtNi44Yy0uOC0zLjEtLjctNS40LjItN3pNNTAuMyA3OC4yYy0uNS0xLjYtMS40LTIuNi0yLjctMy4xLTEuNC0uNS0zLS4yLTQuOC44LTEwLjYgNi0xNC42IDUuNS0xNi4xIDQuNi00LjEtMi40LTYuOC04LjctMTItMjguNWwtLjEtLjNjLTEtMS45LTIuNy0zLjEtNC42LTMuNS0xLjYtLjMtMy4zLjItNC42IDEuMi0zLjkgMy4zLTUuNyAxNS44LTUgMzUuMi4yIDUgMy44IDEyLjYgNi45IDE4LjguOSAxLjcuOSA0LjEuMSA2LjlsLS4xLjUgMS41LjRoMS41bC4xLS40Yy45LTMuNC44LTYuNS0uNC04LjgtMS44LTMuNC02LjQtMTIuNi02LjYtMTcuNS0uNy0yMS4xIDEuNy0zMC45IDQtMzIuOC42LS41IDEuMy0uNyAyLjEtLjYuOS4yIDEuOC44IDIuNCAxLjggNS40IDIwLjggOC4zIDI3LjMgMTMuMyAzMC4xIDMuNiAyLjEgOS45LjYgMTkuMS00LjYgMS0uNiAxLjgtLjggMi4zLS42LjMuMS42LjUuOCAxLjEuNCAyLjQtLjcgNC4yLTMuOSA2LjYtMi4zIDEuOS03LjEgNS45LTE0LjUgMTIuNWwtLjUuNC0uMSAxMi45aDNsLjEtMTEuNWM2LjktNi4yIDExLjYtMTAuMSAxMy44LTExLjggMy0yLjIgNS45LTUgNS4xLTkuNmwtLjEtLjJ6bTE2LjgtMzQuOGM2LjctNy45IDktMTQuMSA2LjktMTguNy0yLjctNi4xLTkuMy00LjktMTQuMy0yLjktMS4zLTEuNC0zLjQtMi43LTUuMy0yLjEtMy4xLjktNSAyLjItOC41IDUuOS01IDUuMi05LjEgMTEuMy0xMiAxNy45LTMuNiA4LjItMy4yIDE0LTIuNyAxNS42LjUgMS40IDYuMSA1LjEgOSA1LjFoLjFjMS0uMSAxLjYtLjUgMS44LTEuNC43LTMuMyA0LjgtMTcgNi4yLTE5LjcgMS41LTIuOCAzLjYtNS40IDcuNS0xMC4zIDEuMS0xLjEgMi0xLjkgMi44LTIuNiAxLjQtMS4xIDIuNC0yIDIuOS0zLjYuMy0uOS4xLTItLjYtMy4xIDguOC0zLjQgMTAuNi42IDExLjIgMiAxLjcgMy45LS42IDkuNy03IDE3LjEtLjUtLjEtMS0uMi0xLjYtLjItMy41LjEtNi4zIDIuOS02LjIgNi40LjEgMy41IDIuOSA2LjMgNi40IDYuMiAzLjUtLjEgNi4zLTMgNi4yLTYuNSAwLTIuMS0xLjEtNC0yLjgtNS4xek02My42IDUzYy0yLjQgMC00LjMtMi00LjMtNC4zczEuOS00LjMgNC4zLTQuMyA0LjMgMS45IDQuMyA0LjNTNjYgNTMgNjMuNiA1M3oiIGZpbGw9IiNmN2U1MGUiLz4KPC9zdmc+Cg==",
                                Children = new List<DigitalAssistantNode>
                                {
                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                    {
                                        // SelectionTextDetail gives this option a secondary line
                                        // next to its label; Maintenance below also has one, and
                                        // Error handling does not. Maintenance and Error handling
                                        // assign no Children, so in this data they are end points
                                        // and keep whatever the constructor gives them. Usage's
                                        // single child is the "My problem is ..." prompt. That
                                        // prompt fans out into the four concrete problems that
                                        // lead to solutions.
                                        SelectionText = "Usage",
                                        SelectionTextDetail = "(Usage description text)",
                                        Children = new List<DigitalAssistantNode>
                                        {
                                            new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                            {
                                                // This prompt sets no State. Its Children uses a
                                                // nested collection initializer without new, so C#
                                                // calls Add on the collection returned by the
                                                // Children getter instead of assigning a fresh list.
                                                // That only works if the constructor leaves Children
                                                // non-null; otherwise building this node throws
                                                // NullReferenceException. Any items the constructor
                                                // had already placed there would stay ahead of the
                                                // four added here. Of those four problem options,
                                                // the first three each lead to one solution node,
                                                // and the fourth, about battery life, has no
                                                // children.
                                                DisplayText = new List<string>
                                                {
                                                    "My problem is ...",
                                                },
                                                ContentUrl = "data:image/svg+xml;base64,PHN2ZyB4bWxucz0iaHR0cDovL3d3dy53My5vcmcvMjAwMC9zdmciIHZpZXdCb3g9IjAgMCAxMDMgMTEwLjgiPgogIDxwYXRoIGQ9Ik05Mi4yIDk2LjRjMS45LTMuNCA3LTEyLjQgNy4zLTE3LjQgMS41LTIxLjMtLjctMzEuMi0zLTMzLjMtLjctLjYtMS41LS45LTIuNS0uOC0xLjEuMi0yLjIuOS0yLjkgMkM4NSA2Ny4zIDgxLjkgNzMuNyA3NyA3Ni4zYy0zLjUgMS45LTkuNi4yLTE4LjQtNS4yLTEuMS0uNy0yLjEtMS0yLjctLjgtLjUuMi0uOS43LTEuMiAxLjUtLjUgMi42LjYgNC42IDMuOSA3LjIgMi4zIDEuOCA2LjkgNiAxNC4xIDEyLjhsLjMuMy4xIDE4LjhIOTNsLTEuMy01LjdjLS45LTMuNi0uNy02LjUuNS04Ljh6TTY3LjggNDguN2MwIDIuNC0yIDQuMy00LjMgNC4zcy00LjMtMi00LjMtNC4zIDEuOS00LjMgNC4zLTQuMyA0LjMgMS45IDQuMyA0LjN6TTI5LjEgOTguNGM3LjQtNi42IDEyLjEtMTAuNiAxNC41LTEyLjMgMy40LTIuNSA0LjYtNC41IDQuMS03LS4zLS44LS43LTEuMy0xLjItMS41LS42LS4yLTEuNiAwLTIuNy43LTkgNS4xLTE1LjEgNi42LTE4LjYgNC42LTQuOS0yLjgtNy43LTkuMi0xMy4xLTI5LjktLjctMS4yLTEuNy0xLjktMi44LTIuMS0uOS0uMi0xLjguMS0yLjUuNy0yLjUgMi4xLTQuOSAxMi00LjEgMzMuMi4yIDUgNC45IDE0LjIgNi43IDE3LjcgMS4xIDIuMiAxLjIgNS4yLjMgOC41aDE5bC4xLTEyLjIuMy0uNHoiIGZpbGw9Im5vbmUiLz4KICA8cGF0aCBkPSJNOTQuNiA5Ny43YzMuNC02IDcuMi0xMy42IDcuNi0xOC41IDEuMy0xOS4xLS4xLTMxLjktMy44LTM1LjMtMS4yLTEuMS0yLjgtMS42LTQuNS0xLjQtMS45LjMtMy42IDEuNS00LjggMy40bC0uMS4zYy01LjggMTkuNS04LjcgMjUuOC0xMi45IDI4LTEuNS44LTUuNiAxLjItMTUuOS01LjItMS44LTEuMS0zLjQtMS41LTQuOC0xLTEuMi40LTIuMiAxLjQtMi44IDNsLS4xLjJjLTEgNC42IDEuOCA3LjUgNC44IDkuOCAyLjEgMS43IDYuNyA1LjggMTMuNCAxMi4ybC4xIDE4LjJoM2wtLjEtMTkuNS0uNS0uNGMtNy4yLTctMTEuOC0xMS4yLTE0LjEtMTIuOS0zLjEtMi41LTQuMS00LjQtMy43LTYuNi4zLS43LjYtMS4xLjktMS4yLjUtLjIgMS4zLjEgMi4zLjcgOSA1LjUgMTUuMiA3LjIgMTguOSA1LjMgNS4xLTIuNyA4LjItOS4xIDE0LjQtMjkuNi42LTEgMS41LTEuNiAyLjUtMS43LjgtLjEgMS41LjEgMiAuNiAxLjggMS42IDQuNCAxMC40IDIuOCAzMi45LS4zIDQuOS01LjMgMTMuOS03LjIgMTcuMy0xLjMgMi4zLTEuNSA1LjQtLjYgOS4xbDEuNCA2LjFoMy4xbC0xLjUtNi44Yy0uOC0zLjEtLjctNS40LjItN3pNNTAuMyA3OC4yYy0uNS0xLjYtMS40LTIuNi0yLjctMy4xLTEuNC0uNS0zLS4yLTQuOC44LTEwLjYgNi0xNC42IDUuNS0xNi4xIDQuNi00LjEtMi40LTYuOC04LjctMTItMjguNWwtLjEtLjNjLTEtMS45LTIuNy0zLjEtNC42LTMuNS0xLjYtLjMtMy4zLjItNC42IDEuMi0zLjkgMy4zLTUuNyAxNS44LTUgMzUuMi4yIDUgMy44IDEyLjYgNi45IDE4LjguOSAxLjcuOSA0LjEuMSA2LjlsLS4xLjUgMS41LjRoMS41bC4xLS40Yy45LTMuNC44LTYuNS0uNC04LjgtMS44LTMuNC02LjQtMTIuNi02LjYtMTcuNS0uNy0yMS4xIDEuNy0zMC45IDQtMzIuOC42LS41IDEuMy0uNyAyLjEtLjYuOS4yIDEuOC44IDIuNCAxLjggNS40IDIwLjggOC4zIDI3LjMgMTMuMyAzMC4xIDMuNiAyLjEgOS45LjYgMTkuMS00LjYgMS0uNiAxLjgtLjggMi4zLS42LjMuMS42LjUuOCAxLjEuNCAyLjQtLjcgNC4yLTMuOSA2LjYtMi4zIDEuOS03LjEgNS45LTE0LjUgMTIuNWwtLjUuNC0uMSAxMi45aDNsLjEtMTEuNWM2LjktNi4yIDExLjYtMTAuMSAxMy44LTExLjggMy0yLjIgNS45LTUgNS4xLTkuNmwtLjEtLjJ6bTE2LjgtMzQuOGM2LjctNy45IDktMTQuMSA2LjktMTguNy0yLjctNi4xLTkuMy00LjktMTQuMy0yLjktMS4zLTEuNC0zLjQtMi43LTUuMy0yLjEtMy4xLjktNSAyLjItOC41IDUuOS01IDUuMi05LjEgMTEuMy0xMiAxNy45LTMuNiA4LjItMy4yIDE0LTIuNyAxNS42LjUgMS40IDYuMSA1LjEgOSA1LjFoLjFjMS0uMSAxLjYtLjUgMS44LTEuNC43LTMuMyA0LjgtMTcgNi4yLTE5LjcgMS41LTIuOCAzLjYtNS40IDcuNS0xMC4zIDEuMS0xLjEgMi0xLjkgMi44LTIuNiAxLjQtMS4xIDIuNC0yIDIuOS0zLjYuMy0uOS4xLTItLjYtMy4xIDguOC0zLjQgMTAuNi42IDExLjIgMiAxLjcgMy45LS42IDkuNy03IDE3LjEtLjUtLjEtMS0uMi0xLjYtLjItMy41LjEtNi4zIDIuOS02LjIgNi40LjEgMy41IDIuOSA2LjMgNi40IDYuMiAzLjUtLjEgNi4zLTMgNi4yLTYuNSAwLTIuMS0xLjEtNC0yLjgtNS4xek02My42IDUzYy0yLjQgMC00LjMtMi00LjMtNC4zczEuOS00LjMgNC4zLTQuMyA0LjMgMS45IDQuMyA0LjNTNjYgNTMgNjMuNiA1M3oiIGZpbGw9IiNmN2U1MGUiLz4KPC9zdmc+Cg==",
                                                Children =
                                                {
                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                    {
                                                        SelectionText = "It doesn't work (V)",
                                                        Children = new List<DigitalAssistantNode>
                                                        {
                                                            new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                            {
                                                                // This solution node has neither DisplayText nor
                                                                // SelectionText; all its content lives in the
                                                                // Content* fields. ContentType is the string
                                                                // "video". PreviewUrl names a still-image file and
                                                                // ContentUrl a video file on the same external host,
                                                                // so playing this node needs network access, unlike
                                                                // the inline SVG icons. The StateStyle entry is
                                                                // solutionStyle. Three follow-up options hang below
                                                                // it.
                                                                State = new Dictionary<string, string>
                                                                {
                                                                    { DigitalAssistantNode.StateStyle, "solutionStyle" },
                                                                },
                                                                ContentType = "video",
                                                                ContentTitle = "How to exchange batteries",
                                                                PreviewUrl = "https://assets.example/assets/digital-assistant/CleanRIC.jpg",
                                                                ContentUrl = "https://assets.example/assets/digital-assistant/CleanRIC.m4v",
                                                                Children = new List<DigitalAssistantNode>
                                                                {
                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                    {
                                                                        // None of these three follow-ups assigns Children,
                                                                        // so the tree defines no further step after them.
                                                                        // What happens when one is chosen is not described
                                                                        // by this data. The same three labels, in the same
                                                                        // order, appear again under the image solution for
                                                                        // the whistling problem; if a label changes, the
                                                                        // other copy may need the same change.
                                                                        SelectionText = "More information",
                                                                    },
                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                    {
                                                                        SelectionText = "Problem solved",
                                                                    },
                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                    {
                                                                        SelectionText = "Solve another problem",
                                                                    },
                                                                }
                                                            },
                                                        },
                                                    },
                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                    {
                                                        SelectionText = "It is too quiet (T)",
                                                        Children = new List<DigitalAssistantNode>
                                                        {
                                                            new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                            {
                                                                // This is the first of a chain of text-only
                                                                // solutions. Its DisplayText is one long placeholder
                                                                // paragraph that begins with "1.". Writing new
                                                                // Dictionary<string, string>() with empty
                                                                // parentheses before the initializer has the same
                                                                // effect as the forms without parentheses used
                                                                // elsewhere. It offers two options: "Next tip",
                                                                // which leads to the second tip, and "Done", which
                                                                // has no children.
                                                                DisplayText = new List<string>
                                                                {
                                                                    "1. Lorem ipsum dolor sit amet, consectetur adipiscing elit. Cras mauris leo, condimentum ut justo vitae, dignissim sodales augue. Cras elit dolor, pellentesque posuere enim eu, rutrum vestibulum enim. Etiam orci dolor, placerat eget tincidunt a, malesuada eget tellus. Aliquam vel nibh ut sapien viverra dictum eu vitae ante."
                                                                },
                                                                State = new Dictionary<string, string>()
                                                                {
                                                                    { DigitalAssistantNode.StateStyle, "solutionStyle" },
                                                                },
                                                                Children = new List<DigitalAssistantNode>
                                                                {
                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                    {
                                                                        // This option's single child is the second tip, so
                                                                        // this is the only link from tip 1 to tip 2. To add
                                                                        // a third tip, give the "Next tip" under tip 2 a
                                                                        // child in the same shape: a DisplayText node with
                                                                        // solutionStyle and its own Next tip and Done
                                                                        // options.
                                                                        SelectionText = "Next tip",
                                                                        Children = new List<DigitalAssistantNode>
                                                                        {
                                                                            new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                            {
                                                                                DisplayText = new List<string>
                                                                                {
                                                                                    "2. Curabitur hendrerit semper ullamcorper. Sed non dui nisl. Ut maximus diam nulla, eget fringilla erat malesuada at. Ut lobortis placerat pretium. Phasellus vitae venenatis nisi, a lacinia arcu. Etiam rhoncus pulvinar gravida. Vestibulum interdum scelerisque nibh, nec consequat justo faucibus vitae."
                                                                                },
                                                                                State = new Dictionary<string, string>
                                                                                {
                                                                                    { DigitalAssistantNode.StateStyle, "solutionStyle" },
                                                                                },
                                                                                Children = new List<DigitalAssistantNode>
                                                                                {
                                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                                    {
                                                                                        // This "Next tip" assigns no Children, so in this
                                                                                        // data the tip chain stops after two tips even
                                                                                        // though the label matches the one that continues at
                                                                                        // tip 1. Its "Done" sibling, like the "Done" under
                                                                                        // tip 1, is also a leaf.
                                                                                        SelectionText = "Next tip",
                                                                                    },
                                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                                    {
                                                                                        SelectionText = "Done",
                                                                                    },
                                                                                }
                                                                            },
                                                                        }
                                                                    },
                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                    {
                                                                        SelectionText = "Done",
                                                                    },
                                                                }
                                                            },
                                                        },
                                                    },
                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                    {
                                                        SelectionText = "It is whistling (I)",
                                                        Children = new List<DigitalAssistantNode>
                                                        {
                                                            new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                            {
                                                                // This has the same shape as the video solution, but
                                                                // ContentType is the string "image" and there is no
                                                                // PreviewUrl. ContentUrl holds the same address that
                                                                // the video node uses as its PreviewUrl, and
                                                                // ContentTitle repeats the video node's title. The
                                                                // node's three follow-up options sit below it.
                                                                State = new Dictionary<string, string>
                                                                {
                                                                    { DigitalAssistantNode.StateStyle, "solutionStyle" },
                                                                },
                                                                ContentType = "image",
                                                                ContentTitle = "How to exchange batteries",
                                                                ContentUrl = "https://assets.example/assets/digital-assistant/CleanRIC.jpg",
                                                                Children = new List<DigitalAssistantNode>
                                                                {
                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                    {
                                                                        // These three follow-ups, like those under the video
                                                                        // node, assign no Children and end their branch.
                                                                        // After this solution come the battery-life option,
                                                                        // which is a leaf, then the Maintenance and Error
                                                                        // handling options under the interest prompt. The
                                                                        // last three top-level choices follow them: My own
                                                                        // voice, Other voices and Sound quality. Each of
                                                                        // those sets optionStyle and an inline SVG data-URI
                                                                        // icon but no Children, so selecting one reaches no
                                                                        // further node in this tree.
                                                                        SelectionText = "More information",
                                                                    },
                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                    {
                                                                        SelectionText = "Problem solved",
                                                                    },
                                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                                    {
                                                                        SelectionText = "Solve another problem",
                                                                    },
                                                                }
                                                            },
                                                        },
                                                    },
                                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                                    {
                                                        SelectionText = "The batteries don't last long",
                                                    },
                                                },
                                            },
                                        },
                                    },
                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                    {
                                        SelectionText = "Maintenance",
                                        SelectionTextDetail = "(Some description about Maintenance)",
                                    },
                                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                                    {
                                        SelectionText = "Error handling",
                                    },
                                },
                            },
                        },
                    },
                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                    {
                        SelectionText = "My own voice",
                        State = new Dictionary<string, string>
                        {
                            { DigitalAssistantNode.StateStyle, "optionStyle" },
                        },
                        ContentUrl = "data:image/svg+xml;base64,PHN2ZyB4bWxucz0iaHR0cDovL3d3dy53My5vcmcvMjAwMC9zdmciIHZpZXdCb3g9IjAgMCAxMDMuNSAxMTAuMyI+CiAgPHBhdGggZD0iTTk3LjUgMTIuNEg0NS43Yy0zIDAtNS41IDIuNS01LjUgNS41djEwLjZIMjYuOWMtOC40IDAtMTUuMiA2LjctMTUuMiAxNS4xdjI0LjhjMCAyLjQuOCA0LjcgMi4zIDYuNXYuMWwuNC40YzIgMi4yIDYuNiAzLjEgOS4yIDMuM2guNnYzLjVDMTEuNSA4NiAyLjggOTYuMiAwIDExMC4zaDMuM0M2IDk3LjggMTMuNyA4OC44IDI0LjkgODUuNWw2LjUgMjQuOGgzLjNsLTYuNi0yNS4xIDkuOS4xYzguNSA2LjYgMTMuNiAxNC44IDE1LjEgMjQuNGwuMS42aDMuMmwtLjItMS4xYy0xLjYtMTAuNC03LTE5LjMtMTYuMS0yNi4zdi0zLjVoMi44YzUuOSAwIDEwLjctNC44IDEwLjctMTAuN1Y0Ny42aDYuOHYtLjJoLjFsLS4xIDExLjMgMTUtMTEuM2gyMi4yYzMgMCA1LjQtMi41IDUuNC01LjV2LTI0YzAtMy0yLjQtNS41LTUuNS01LjV6TTI0LjIgNzUuN2MtMi4zLS4xLTUuNi0xLTctMnYtLjFsLS40LS41Yy0xLjItMS4zLTEuOS0zLTEuOS00LjhWNDMuNmMwLTYuNiA1LjQtMTEuOSAxMi0xMS45aDEzLjN2MTAuMWMwIC45LjIgMS43LjYgMi41aC05LjVjLTMuOCAwLTcgMy4xLTcuMSA2Ljl2Mi4xYy0zLjUuOS01LjUgNC40LTQuNiA3LjkuNiAyLjMgMi40IDQuMSA0LjYgNC42djkuOXptMjYuMS02LjljMCA0LjEtMy40IDcuNS03LjUgNy41aC02djUuOWwtOS41LS4yVjYyLjhoLTEuNmMtMS44LS4xLTMuMi0xLjYtMy4xLTMuNC4xLTEuNyAxLjQtMyAzLjEtMy4xaDEuNnYtNWMuMS0yLjEgMS44LTMuOCAzLjktMy44bDE5LjEuMXYyMS4yeiIgZmlsbD0iI2Y3ZTUwZSIvPgo8L3N2Zz4K",
                    },
                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                    {
                        SelectionText = "Other voices",
                        State = new Dictionary<string, string>
                        {
                            { DigitalAssistantNode.StateStyle, "optionStyle" },
                        },
                        ContentUrl = "data:image/svg+xml;base64,PHN2ZyB2ZXJzaW9uPSIxLjEiIGlkPSJFYmVuZV8xIiB4bWxucz0iaHR0cDovL3d3dy53My5vcmcvMjAwMC9zdmciIHg9IjAiIHk9IjAiIHZpZXdCb3g9IjAgMCAxMDMgMTEzLjEiIHhtbDpzcGFjZT0icHJlc2VydmUiPgogIDxzdHlsZT4KICAgIC5zdDB7ZmlsbDojZjdlNTBlfQogIDwvc3R5bGU+CiAgPHBhdGggY2xhc3M9InN0MCIgZD0iTTkyLjYgNjEuNHY0LjgtNC44ek01OS43IDE5LjZIMzEuNWMtMS42IDAtMi45IDEuMS0zLjQgMi41aC04Yy02LjEgMC0xMSA0LjktMTEgMTF2MTVjMCA1LjQgMy45IDkuOSA5LjEgMTAuOHYyLjNDNyA2NC40IDAgNzQuOCAwIDg4Ljh2MjQuM2gyLjNWODguOGMwLTEyLjggNi4zLTIyLjQgMTYuNC0yNS40bDEzIDQ5LjdoMi40bC0xMy00OS45IDcuMS4xYzYuMiA0LjggOS45IDEwLjcgMTEgMTcuN2w1IDMyLjFoMi4zbC01LTMyLjRjLTEuMi03LjYtNS4xLTE0LTExLjctMTkuMWwtLjEtLjFWNTloMmM0LjMgMCA3LjctMy41IDcuNy03LjhWMzUuOUg0NHY3LjJsOC41LTcuMmg3LjJjMS45IDAgMy41LTEuNiAzLjUtMy41di05LjNjMC0yLTEuNS0zLjUtMy41LTMuNXpNMTguMyA1Ni4zdi4yYy0zLjktLjktNi44LTQuMy02LjgtOC40di0xNWMwLTQuOCAzLjktOC43IDguNy04LjdIMjh2OGMwIC40LjEuOC4yIDEuMmgtNC44Yy0yLjggMC01IDIuMi01LjEgNXYxLjVjLTIuMS41LTMuNSAyLjQtMy41IDQuNSAwIDIuMiAxLjQgNCAzLjUgNC41djcuMnptMTMuNS40aC00LjNWNjFsLTYuOS0uMXYtMTRoLTEuMmMtMS4zIDAtMi40LTEuMS0yLjQtMi40IDAtMS4zIDEuMS0yLjQgMi40LTIuNGgxLjJ2LTMuN2MuMS0xLjUgMS4zLTIuNyAyLjgtMi43bDEzLjguMXYxNS40YzAgMy4xLTIuNCA1LjUtNS40IDUuNXoiLz4KICA8cGF0aCBjbGFzcz0ic3QwIiBkPSJNMTYuNCA5OC4xaDIuM3YxNWgtMi4zdi0xNXptNzAuMS0xNy40ek04Ni42IDg1LjF2LTIuNGM0LjYtLjggOC4xLTQuOSA4LjEtOS43VjU5LjdjMC01LjUtNC41LTkuOS05LjktOS45aC01LjR2LS4zYzAtMS45LTEuNi0zLjUtMy41LTMuNUg0Ny43Yy0xLjkgMC0zLjUgMS41LTMuNSAzLjV2OS4zYzAgMS45IDEuNiAzLjUgMy41IDMuNWg3LjJsOC42IDcuMnYtNy4yaDMuOXYxMy45YzAgMy45IDMuMSA3IDcgN2gxLjh2Mi4zYy02IDQuNy05LjUgMTAuNC0xMC42IDE3LjJMNjQgMTEzLjFoMi4xbDEuNi0xMC4xYzEtNi4zIDQuMy0xMS43IDkuOS0xNmw2LjUtLjEtNi45IDI2LjJoMi4xbDYuOC0yNmM5LjIgMi43IDE0LjggMTEuMyAxNC44IDIyLjl2My4xaDIuMVYxMTBjMC0xMi41LTYuMi0yMS45LTE2LjQtMjQuOXptLS45LTEyLjhoLTEuM3YxMi42bC02LjIuMXYtMy45aC00LjRjLTIuNS0uMi00LjQtMi4zLTQuNC00Ljl2LTE0aDEzLjFjMS4yLjIgMiAxLjIgMi4xIDIuNHYzLjNoMS4zYzEuMi4xIDIuMSAxLjEgMiAyLjMtLjEgMS0uNyAxLjctMS42IDEuOS0uMy4yLS40LjItLjYuMnptLjggOC40bC4xLTYuNGMuNi0uMiAxLjEtLjQgMS41LS44IDEtLjggMS42LTIuMSAxLjYtMy41IDAtLjIgMC0uNC0uMS0uNi0uMi0xLjktMS42LTMuMy0zLjEtMy4zdi0xLjNjLS4xLTIuNS0yLjEtNC41LTQuNi00LjZoLTIuOGMuMi0uNC4zLS45LjMtMS40VjUyaDUuNGM0LjMgMCA3LjggMy41IDcuOSA3Ljh2MTMuM2MwIC4zIDAgLjYtLjEuOS0uNCAyLjktMi4yIDUuMy00LjggNi4zLS40LjEtLjguMi0xLjMuNHoiLz4KPC9zdmc+Cg==",
                    },
                    new DigitalAssistantNode(dialogEngineChatFacade, logAdapter)
                    {
                        SelectionText = "Sound quality",
                        State = new Dictionary<string, string>
                        {
                            { DigitalAssistantNode.StateStyle, "optionStyle" },
                        },
                        ContentUrl = "data:image/svg+xml;base64,PD94bWwgdmVyc2lvbj0iMS4wIiBlbmNvZGluZz0idXRmLTgiPz4KPCEtLSBHZW5lcmF0b3I6IEFkb2JlIElsbHVzdHJhdG9yIDI1LjAuMCwgU1ZHIEV4cG9ydCBQbHVnLUluIC4gU1ZHIFZlcnNpb246IDYuMDAgQnVpbGQgMCkgIC0tPgo8c3ZnIHZlcnNpb249IjEuMSIgaWQ9IkViZW5lXzEiIHhtbG5zPSJodHRwOi8vd3d3LnczLm9yZy8yMDAwL3N2ZyIgeG1sbnM6eGxpbms9Imh0dHA6Ly93d3cudzMub3JnLzE5OTkveGxpbmsiIHg9IjBweCIgeT0iMHB4IgoJIHZpZXdCb3g9IjAgMCAxMDMgMTExIiBzdHlsZT0iZW5hYmxlLWJhY2tncm91bmQ6bmV3IDAgMCAxMDMgMTExOyIgeG1sOnNwYWNlPSJwcmVzZXJ2ZSI+CjxzdHlsZSB0eXBlPSJ0ZXh0L2NzcyI+Cgkuc3Qwe2ZpbGw6I0Y3RTUwRTt9Cjwvc3R5bGU+CjxnPgoJPGc+CgkJPHBhdGggY2xhc3M9InN0MCIgZD0iTTIzLjMsNTcuOGMtMS44LDAtMi43LTEuNy0yLjgtMi44TDE4LDQzLjJjMC0wLjItMC4xLTAuNC0wLjItMC42Yy0wLjEsMC4yLTAuMiwwLjQtMC4yLDAuNWwtMiw5CgkJCWMtMC4zLDEuNC0xLjYsMi4zLTMsMi4xYy0xLjItMC4xLTIuMi0wLjgtMi44LTEuOUw3LDQ2LjdjLTAuMy0wLjYsMC0xLjQsMC42LTEuN3MxLjQsMCwxLjcsMC42bDIuNyw1LjZjMC4xLDAuMiwwLjMsMC40LDAuNiwwLjQKCQkJaDAuMWMwLjEsMCwwLjIsMCwwLjItMC4xbDItOC45YzAuMi0xLDEtMi43LDIuNy0yLjdzMi42LDEuNywyLjgsMi44TDIzLDU0LjVjMC4xLDAuMywwLjIsMC42LDAuMywwLjdjMC0wLjEsMC4xLTAuMywwLjItMC41CgkJCUwyNiwzNS41YzAuMS0xLjQsMS4xLTIuOSwyLjgtMi45YzEuNywwLDIuNywxLjUsMi45LDNsMi43LDE0LjdjMCwwLjEsMCwwLjEsMC4xLDAuMmMwLTAuMSwwLjEtMC4yLDAuMS0wLjJ2LTAuMWwyLTYuMwoJCQljMC40LTEuMiwxLjEtMi42LDIuNC0yLjZjMS42LDAsMi41LDEuNiwyLjcsMS45bDIuNiw0LjljMC4zLDAuNiwwLjEsMS40LTAuNSwxLjhjLTAuNiwwLjMtMS40LDAuMS0xLjgtMC41bC0yLjYtNC45CgkJCWMwLTAuMS0wLjEtMC4xLTAuMS0wLjJjLTAuMSwwLjItMC4xLDAuMy0wLjIsMC41bC0yLDYuMmMtMC4zLDEuMi0xLjIsMi40LTIuNiwyLjNjLTEuNSwwLTIuNC0xLjMtMi42LTIuNUwyOS4yLDM2CgkJCWMtMC4xLTAuNC0wLjItMC43LTAuMy0wLjhjLTAuMSwwLjEtMC4zLDAuNC0wLjMsMC42TDI2LDU1LjFDMjUuOCw1Ni40LDI0LjksNTcuOCwyMy4zLDU3Ljh6Ii8+Cgk8L2c+CjwvZz4KPGc+Cgk8cGF0aCBjbGFzcz0ic3QwIiBkPSJNNDQuOSw5Ny4xYzAtMTMuOSw2LjctMjQuMywxNy43LTI3LjZMNzMuNCwxMTFoMy4xbC0xMS00MS44bDcuNSwwLjFjNi43LDUuMiwxMC43LDExLjcsMTEuOSwxOS4zbDMuNSwyMi40aDMKCQlsLTMuNS0yMi45Qzg2LjYsNzkuOCw4Mi4zLDcyLjcsNzUsNjd2LTIuNWgyYzQuOCwwLDguNy0zLjksOC43LTguN1Y0NC40bDIuNy04LjN2LTAuMmMwLTYuOC01LjUtMTIuNC0xMi4zLTEyLjRoLTEyCgkJYy0zLjIsMC02LjIsMS4yLTguNSwzLjRjLTIuNCwyLjMtMy44LDUuNi0zLjgsOC45djE5LjhjMCwyLjIsMC44LDQuMiwyLjIsNS43YzEuNiwxLjgsNS40LDIuNiw3LjUsMi43aDAuM3YyLjUKCQljLTEyLjQsMy42LTIwLDE1LjItMjAsMzAuNXYxNGgzVjk3LjFINDQuOXogTTgyLjgsNTUuOWMwLDMuMi0yLjYsNS43LTUuNyw1LjdoLTV2NC43bC03LjItMC4xVjUwLjloLTEuNWMtMS4zLDAtMi40LTEtMi40LTIuNAoJCWMwLTEuMywxLTIuNCwyLjQtMi40aDEuNXYtNC4yYzAtMS41LDEuMy0yLjgsMi45LTIuOGgxMi4xYzEuNiwwLDIuOSwxLjMsMi45LDIuOUM4Mi44LDQyLDgyLjgsNTUuOSw4Mi44LDU1Ljl6IE01Ni4zLDU5LjMKCQljLTAuOS0xLTEuNS0yLjMtMS41LTMuN1YzNS44YzAtMi41LDEuMS00LjksMi45LTYuN2MxLjgtMS43LDQuMS0yLjYsNi41LTIuNmgxMmM1LjEsMCw5LjIsNC4xLDkuMyw5LjFsLTAuOSwyLjkKCQljLTEuMS0xLjQtMi44LTIuNC00LjctMi40SDY3LjhjLTMuMiwwLTUuOCwyLjYtNS45LDUuOHYxLjVDNTkuNyw0NCw1OCw0Ni4xLDU4LDQ4LjVzMS42LDQuNSwzLjksNS4xVjYxCgkJQzU5LjksNjAuOSw1Ny4xLDYwLjIsNTYuMyw1OS4zeiIvPgo8L2c+Cjwvc3ZnPgo=",
                    },
                },
            };
        }
    }
}
