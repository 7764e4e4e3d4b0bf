/*
 * Answers whether a given Brand is supported.
 */
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.Branding;
public interface IHiBrandFacade
{
    bool IsBrandSupported(Brand brand);
}
