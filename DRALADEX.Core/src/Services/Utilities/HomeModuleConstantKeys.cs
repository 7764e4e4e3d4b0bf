/*
 * Holds the tinnitus and volume availability and coupling key strings as instance fields, each
 * equal to its field name, so reading them needs an instance.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public class HomeModuleConstantKeys
    {
        public readonly string IsTinnitusAvailable = "IsTinnitusAvailable";
        public readonly string IsTinnitusCoupled = "IsTinnitusCoupled";
        public readonly string IsVolumeAvailable = "IsVolumeAvailable";
        public readonly string IsVolumeCoupled = "IsVolumeCoupled";
    }
}
