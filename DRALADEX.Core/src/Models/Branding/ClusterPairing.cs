/*
 * Two feature flags for a pairing, both false until set.
 */
namespace DRALADEX.Core.Models.Branding
{
    public class ClusterPairing
    {
        public bool IsRunDevice { get; set; } = false;
        public bool IsSoundBalanceEnabled { get; set; } = false;
    }
}
