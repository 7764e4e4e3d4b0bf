/*
 * Maps between integer brand codes and Brand values in both directions.
 */
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.Branding;

public interface IBrandConverter
{
    Brand ConvertToBrand(int brandCode);

    int ConvertToBrandCode(Brand brand);
}
