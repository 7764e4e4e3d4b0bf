/*
 * Turns a Bluetooth discovery result into a display model with a name, per-side serial numbers and
 * presence flags. The constructor is private, so only the nested factory builds instances. For an
 * empty result the factory logs a warning and returns a model with default values; otherwise it
 * fills every derived property. When the discovery carries no name, the displayed name comes from
 * a localized format applied to the short name.
 */
using System.Globalization;
using System.Windows.Input;
using Component.Contracts;
using DRALADEX.Core.Localization;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.PairingManager;

public class DisplayDiscoveryResult
{
    public IDiscoveryResult DiscoveryResult { get; init; }
    public string HearingSystemName { get; private set; } = string.Empty;
    public bool IsMonaural { get; private set; }
    public string SerialNumberLeft { get; private set; } = string.Empty;
    public string SerialNumberRight { get; private set; } = string.Empty;
    /// <summary>
    /// The factory never sets IsUnbonded or Command; they have public setters so callers can assign
    /// them after creation.
    /// </summary>
    public bool IsUnbonded { get; set; }
    public bool LeftPresent { get; private set; }
    public bool RightPresent { get; private set; }
    public ICommand Command { get; set; }

    private DisplayDiscoveryResult(IDiscoveryResult discoveryResult)
    {
        DiscoveryResult = discoveryResult;
    }

    public class DisplayDiscoveryResultFactory : IDisplayDiscoveryResultFactory
    {
        private readonly ILocalizationService _localizationService;

        public DisplayDiscoveryResultFactory(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        public DisplayDiscoveryResult CreateDiscoveryResult(IDiscoveryResult discoveryResult)
        {
            // An empty result gives empty strings, false flags and an empty name, and
            // HearingSystem is never read for it.
            if (discoveryResult.IsEmpty)
            {
                Log.Warning($@"Discovery with ID {discoveryResult.Id} has no hearing system");
                return new DisplayDiscoveryResult(discoveryResult);
            }

            (string? serialNumberLeft, string? serialNumberRight) = ReadOutSerialNumbers(discoveryResult);

            return new DisplayDiscoveryResult(discoveryResult)
            {
                SerialNumberLeft = serialNumberLeft,
                SerialNumberRight = serialNumberRight,
                HearingSystemName = GetHearingSystemName(discoveryResult),
                IsMonaural = IsMonauralHearingSystem(discoveryResult),
                LeftPresent = discoveryResult.HasLeft,
                RightPresent = discoveryResult.HasRight
            };
        }

        private string GetHearingSystemName(IDiscoveryResult discoveryResult)
        {
            if (!string.IsNullOrEmpty(discoveryResult.Name))
            {
                return discoveryResult.Name;
            }

            // The localized string is used as a composite format, with the short name passed as
            // its first argument.
            return string.Format(CultureInfo.CurrentCulture,
                _localizationService.GetLocalizedString(LocalizationKeys.UserNameHearingAids),
                discoveryResult.ShortName);
        }

        /// <summary>
        /// An incomplete discovery counts as not monaural. A complete one with exactly two sides is
        /// binaural, and a complete one with any other side count, for example one, is monaural.
        /// </summary>
        private static bool IsMonauralHearingSystem(IDiscoveryResult discoveryResult)
        {
            if (!discoveryResult.IsComplete) return false;
            if (discoveryResult.IsComplete && discoveryResult.HearingSystem.Sides.Count() == 2)
                return false;
            return true;
        }

        /// <summary>
        /// A side not found in the discovery keeps an empty string, so a one-sided system shows
        /// only one serial number.
        /// </summary>
        private static (string serialNumberLeft, string serialNumberRight) ReadOutSerialNumbers(IDiscoveryResult discoveryResult)
        {
            string serialNumberLeft = string.Empty;
            string serialNumberRight = string.Empty;
            var discoveryInformation = discoveryResult.HearingSystem.DiscoveryInformation();
            if (discoveryResult.HasLeft)
            {
                serialNumberLeft = discoveryInformation.GetSerialNumber(WSA.Foundation.Shared.Abstractions.Models.Side.Left);
            }

            if (discoveryResult.HasRight)
            {
                serialNumberRight = discoveryInformation.GetSerialNumber(WSA.Foundation.Shared.Abstractions.Models.Side.Right);
            }

            return (serialNumberLeft, serialNumberRight);
        }
    }
}
