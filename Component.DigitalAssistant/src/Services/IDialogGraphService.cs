/*
 * Contract for a dialog graph backend: a reachability ping, a full-graph capability check, and
 * graph retrieval by Etag, type URIs and language.
 */
using Component.DigitalAssistant.Models;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Services
{
    public interface IDialogGraphService
    {
        Task<bool> Ping();

        Task<bool> SupportsFullGraph();

        Task<GraphInfo> GetGraph(string Etag, string rightHiTypeUri, string leftHiTypeUri, string language, bool fullGraph = true);
    }
}
