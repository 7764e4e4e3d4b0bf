namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// EasyFit cluster selection commands, sent only as Broadcast to both instruments
    /// </summary>
    public enum EasyFitClusterSelection
    {
        /// <summary>
        /// Clusters 1-6 map to consecutive codes 0xD0-0xD5.
        /// </summary>
        EFIT_SET_CLUSTER_01 = 0xD0,
        EFIT_SET_CLUSTER_02 = 0xD1,
        EFIT_SET_CLUSTER_03 = 0xD2,
        EFIT_SET_CLUSTER_04 = 0xD3,
        EFIT_SET_CLUSTER_05 = 0xD4,
        EFIT_SET_CLUSTER_06 = 0xD5,
    }
}
