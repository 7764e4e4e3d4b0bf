using System.Threading.Tasks;

namespace DRALADEX.Core.ViewModels.DigitalAssistant
{
    public interface IDraladexDigitalAssistantAdapter
    {
        /// <summary>
        /// Updates the info (for remote/setup assistance tabs)
        /// </summary>
        /// <param name="isPairing">If set to <c>true</c> [we are trying to update digitalassistant info right after pairing]</param>
        Task<bool> UpdateDigitalAssistantInfo(bool isPairing= false);
    }
}
