using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Supplies the correlation headers sent with backend requests.
    /// </summary>
    public interface ICorrelationService
    {
        IDictionary<string, string> GetCorrelationHeader();

        Dictionary<string, string> GetCorrelationHeader(string workflow);
    }
}
