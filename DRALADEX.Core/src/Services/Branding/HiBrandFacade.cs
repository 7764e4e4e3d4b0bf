using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.Branding;

/// <summary>
/// Contains brand related functions (not connected to recordized branding component) that have
/// to be also implemented for smart brand purpose (reading brand from HI) - so that it is usable for RCA and for DRALADEX apps.
/// </summary>
public class HiBrandFacade : IHiBrandFacade
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IBrandConverter _brandConverter;

    /// <summary>
    /// Initializes a new instance of the <see cref="HiBrandFacade"/> class.
    /// </summary>
    /// <param name="foundationConfigurationManager">An instance of the <see cref="IFoundationConfigurationManager"/> class to be used.</param>
    /// <param name="brandConverter">An instance of the <see cref="IBrandConverter"/> class to be used.</param>
    public HiBrandFacade(IFoundationConfigurationManager foundationConfigurationManager,
        IBrandConverter brandConverter)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _brandConverter = brandConverter;
    }

    /// <inheritdoc/>
    public bool IsBrandSupported(Brand brand)
    {
        // The configured app brand code is turned into the enum so it can be compared with the
        // hearing-system brand.
        Brand appBrand = _brandConverter.ConvertToBrand((int)_foundationConfigurationManager.AppBrand);
        // An unknown hearing-system brand is accepted, so a missing brand never blocks the
        // connection.
        if (brand == Brand.Unknown)
        {
            Log.Error($"Brand of hearing system is unknown. Let's just assume that {appBrand} App does support this brand.");
            return true;
        }
        if (appBrand == brand)
        {
            Log.Message($"App and Hearing system brand is {appBrand} and is thereby supported.");
            return true;
        }
        // Different brands are still supported when both map to the same brand code.
        if (_brandConverter.ConvertToBrandCode(appBrand) == _brandConverter.ConvertToBrandCode(brand))
        {
            Log.Message($"{appBrand} App supports {brand} hearing system, they have the same brand identifier.");
            return true;
        }
        Log.Error($"{appBrand} App does not support {brand} hearing system.");
        return false;
    }
}
