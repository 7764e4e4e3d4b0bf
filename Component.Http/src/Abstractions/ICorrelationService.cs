using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Http.Abstractions.Model;

namespace Component.Http.Abstractions
{
    /// <summary>
    /// The correlation headers the component's requests carry; the app keeps the correlation.
    /// </summary>
    public interface ICorrelationService
    {
        IDictionary<string, string> GetCorrelationHeader(string workflow);

        /// <summary>
        /// Joins a correlation that started outside the app.
        /// </summary>
        Task ParticipateInCorrelationWorkflow(CorrelationData correlationData);
    }
}
