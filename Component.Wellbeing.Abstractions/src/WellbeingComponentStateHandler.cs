using System;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Abstractions.Interfaces;
using Component.Wellbeing.Abstractions.Models;
using Component.Wellbeing.Contracts;

namespace Component.Wellbeing.Abstractions
{
    /// <summary>
    /// The wellbeing component is active while the stored IsWellbeingActive flag is set (the
    /// device interaction sets it when the selected hearing system is ready for use). A change of
    /// the flag is passed on as IsActiveChanged.
    /// </summary>
    public class WellbeingComponentStateHandler : IWellbeingComponentStateHandler
    {
        private readonly IConfigurationService _configurationService;

        public WellbeingComponentStateHandler(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
            _configurationService.ConfigurationChanged += OnConfigurationChanged;
        }

        public event EventHandler<IsActiveChangedEventArgs> IsActiveChanged;

        public Task<bool> IsActive() => _configurationService.GetConfiguration(ConfigurationKeys.IsWellbeingActive);

        private void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
        {
            if (e.TryGetValue(ConfigurationKeys.IsWellbeingActive, out var isActive))
            {
                IsActiveChanged?.Invoke(this, new IsActiveChangedEventArgs(isActive));
            }
        }
    }
}
