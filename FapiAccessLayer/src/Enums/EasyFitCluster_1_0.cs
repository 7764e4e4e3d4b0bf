namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EasyFitCluster for param {1.0}.
    /// </summary>
    public enum EasyFitCluster_1_0
    {
        /// <summary>
        /// Cluster1 is 0 and Cluster6 is 5, so the value is the cluster number minus one.
        /// </summary>
        Cluster1,
        Cluster2,
        Cluster3,
        Cluster4,
        Cluster5,
        Cluster6,
    }
}
