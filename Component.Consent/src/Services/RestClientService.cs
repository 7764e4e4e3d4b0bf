using System;
using Refit;

namespace Component.Consent.Services
{
    /// <summary>
    /// Refit clients for the backend at the configured address.
    /// </summary>
    public class RestClientService : IRestClientService
    {
        private readonly Func<string> _baseAddress;

        public RestClientService(Func<string> baseAddress)
        {
            _baseAddress = baseAddress;
        }

        public T CreateClient<T>()
        {
            return RestService.For<T>(_baseAddress());
        }
    }
}
