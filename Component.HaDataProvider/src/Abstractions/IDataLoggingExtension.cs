using System.Collections.Generic;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HaDataProvider.Abstractions
{
    /// <summary>
    /// Reads the usage data a hearing aid logs (parameter name to logged value).
    /// </summary>
    public interface IDataLoggingExtension
    {
        Task<Dictionary<string, object>> ReadDataLoggingInformation(Side side);
    }
}
