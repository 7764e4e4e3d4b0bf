/*
 * Extends the EasyFit service's nested setting viewer with read-only parameter accessors. They
 * start with a run of number-vector accessors named by cluster and coupling, and end with two
 * number-command accessors. Each member is a get-only virtual auto-property, so callers fetch the
 * accessor object from the viewer and work through it, since no logic lives here. Because both
 * classes are partial, the compiler merges these members with any other declarations of the same
 * classes.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using FapiAccessLayer.ProductFapiConfiguration;
    using System;
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
        public partial class SettingViewer_1_4 : FapiSettingViewer
        {
            /// <summary>
            /// This get-only auto-property has no setter, so its backing field can be set only by
            /// an initializer or constructor of this class, and it stays null otherwise. Being
            /// virtual, a subclass may override it to return another accessor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling2
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling3
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling4
            {
                get;
            }
            /// <summary>
            /// The cluster and coupling numbers in each name are the only thing that tells these
            /// vector properties apart.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling1
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling2
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling3
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling4
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling1
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling2
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling3
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling4
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling1
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling2
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling3
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling4
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling1
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling2
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling3
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling4
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling1
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling2
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling3
            {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling4
            {
                get;
            }
            /// <summary>
            /// From here the type changes from vector to command accessors. Like the properties
            /// above, an auto-property getter just returns its backing field, so every read yields
            /// the same instance.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault
            {
                get;
            }
            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain
            {
                get;
            }
        }
    }
}
