namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EasyFitCluster for param {1.2}.
    /// </summary>
    public enum EasyFitCluster_1_2
    {
        /// <summary>
        /// The value is the cluster number minus one, from 0 to 5, as in 1.0.
        /// </summary>
        Cluster1,
        Cluster2,
        Cluster3,
        Cluster4,
        Cluster5,
        Cluster6,
    }
}
