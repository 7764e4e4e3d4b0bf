/*
 * Debug view model that lists every name of the Environment enum and exposes the current one as a
 * selectable string. Reading SelectedEnvironment blocks on the configuration service's async
 * lookup, while setting it parses the name and hands the enum to the backend URL service, so the
 * value shown and the value written go through different services.
 */
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Services.Backend;
using Foundation.Core.Ui.MVVM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRALADEX.Core.ViewModels.Utilities
{
    public class EnvironmentSwitchDebugViewModel : PropertyChangedHandlerBase
    {
        private readonly IBackendUrlService _backendUrlService;
        private readonly IConfigurationService _configurationService;
        public List<string> Environments => Enum.GetNames(typeof(Component.Contracts.Models.Environment)).ToList();

        public string SelectedEnvironment
        {
            get => _configurationService.GetConfiguration<Component.Contracts.Models.Environment>(GlobalConfigurationKeys.Environment).GetAwaiter().GetResult().ToString();
            set
            {
                // Enum.Parse is case-sensitive here and throws for any string that is not an
                // Environment name, including null.
                _backendUrlService.Environment = (Component.Contracts.Models.Environment)Enum.Parse(typeof(Component.Contracts.Models.Environment), value);
            }
        }

        public EnvironmentSwitchDebugViewModel(IConfigurationService configurationService, IBackendUrlService backendUrlService)
        {
            _configurationService = configurationService;
            _backendUrlService = backendUrlService;
        }
    }
}
