/*
 * Two-value state: Enable is 0, Disable is 1.
 */
namespace DRALADEX.Core.Services.MaskMode
{
    public enum MaskEnableStatus
    {
         Enable, Disable
    }
}
