/*
 * Gives read-only access to seven status values of service 55 at its single version 1.0.
 * Parameters_1_0 pairs numeric and named IDs, and Communication_1_0 issues one ReadScalar per
 * value with no setters or commands. SettingViewer_1_0 wraps a FapiRequest with an accessor per
 * value: a number format for five values and a step list for two. The bit width in each getter
 * must match the first number of the format string its accessor uses.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class RegionBeam : FapiAccessLayer.ProductFapiConfiguration.RegionBeam
    {
        public RegionBeam()
        {
        }

        /// <summary>
        /// Service ID 55 is repeated in every ID below; 1.0 is the only version implemented.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("RegionBeam", 55, new Version("1.0"));

        /// <summary>
        /// All seven parameters use ClientOutputStatus with indexes 0 to 6, so none of them can be
        /// written through this class.
        /// </summary>
        public static class Parameters_1_0
        {
            public static readonly FapiParameter RegbSceneAnalysisAngle = new FapiParameter(new NumericFapiParameterID(55, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisAngle"));
            public static readonly FapiParameter RegbSceneAnalysisBackSoeff = new FapiParameter(new NumericFapiParameterID(55, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisBackSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisNoiseInd = new FapiParameter(new NumericFapiParameterID(55, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisNoiseInd"));
            public static readonly FapiParameter RegbSceneAnalysisProxiFlag = new FapiParameter(new NumericFapiParameterID(55, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisProxiFlag"));
            public static readonly FapiParameter RegbSceneAnalysisSideSoeff = new FapiParameter(new NumericFapiParameterID(55, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSideSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisSitDim = new FapiParameter(new NumericFapiParameterID(55, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDim"));
            public static readonly FapiParameter RegbSceneAnalysisSoeff = new FapiParameter(new NumericFapiParameterID(55, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSoeff"));
        }

        /// <summary>
        /// Marked IsReleased = false, unlike the RcuConfiguration versions.
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "1.0", IsReleased = false)]
        public class Communication_1_0 : FapiCommunication
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
                :base(fapiRequestBuilder){}

            /// <summary>
            /// Reads 8 bits, matching "ufix&lt;8,0&gt;" in the viewer, and returns this instance
            /// for chaining.
            /// </summary>
            public virtual RegionBeam.Communication_1_0 GetRegbSceneAnalysisAngle()
            {
                RequestBuilder.ReadScalar(55, 0, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual RegionBeam.Communication_1_0 GetRegbSceneAnalysisBackSoeff()
            {
                RequestBuilder.ReadScalar(55, 4, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads 4 bits, which are decoded by the RegbSceneAnalysisNoiseIndStep_1_0 step list
            /// in the viewer.
            /// </summary>
            public virtual RegionBeam.Communication_1_0 GetRegbSceneAnalysisNoiseInd()
            {
                RequestBuilder.ReadScalar(55, 6, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Width 1; the value is decoded by the RegbSceneAnalysisProxiFlagStep_1_0 step list.
            /// </summary>
            public virtual RegionBeam.Communication_1_0 GetRegbSceneAnalysisProxiFlag()
            {
                RequestBuilder.ReadScalar(55, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual RegionBeam.Communication_1_0 GetRegbSceneAnalysisSideSoeff()
            {
                RequestBuilder.ReadScalar(55, 3, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Width 24 matches "fix&lt;24,23&gt;", the only format in these two files whose name
            /// does not begin with "ufix".
            /// </summary>
            public virtual RegionBeam.Communication_1_0 GetRegbSceneAnalysisSitDim()
            {
                RequestBuilder.ReadScalar(55, 5, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Width 9 matches "ufix&lt;9,7&gt;"; if the width here changes, that format string
            /// must change with it.
            /// </summary>
            public virtual RegionBeam.Communication_1_0 GetRegbSceneAnalysisSoeff()
            {
                RequestBuilder.ReadScalar(55, 1, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }

        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "1.0", IsReleased = false)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first but passes the request first to the base class, like the
            /// RcuConfiguration viewers.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Each number accessor gets a format whose first number equals its getter's width:
                // Angle 8, BackSoeff 8, SideSoeff 8, SitDim 24, Soeff 9.
                RegbSceneAnalysisAngle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                RegbSceneAnalysisBackSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,7>")));
                // The two step accessors receive unknownStepCallback; the number accessors do not.
                RegbSceneAnalysisNoiseInd = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RegionBeam.RegbSceneAnalysisNoiseIndStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 6, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.RegionBeam.RegbSceneAnalysisNoiseIndStep_1_0.Steps), unknownStepCallback);
                RegbSceneAnalysisProxiFlag = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RegionBeam.RegbSceneAnalysisProxiFlagStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.RegionBeam.RegbSceneAnalysisProxiFlagStep_1_0.Steps), unknownStepCallback);
                RegbSceneAnalysisSideSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,7>")));
                RegbSceneAnalysisSitDim = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                RegbSceneAnalysisSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<9,7>")));
            }

            /// <summary>
            /// Assigned only in the constructor through private setters.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisAngle { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisBackSoeff { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RegionBeam.RegbSceneAnalysisNoiseIndStep_1_0> RegbSceneAnalysisNoiseInd { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RegionBeam.RegbSceneAnalysisProxiFlagStep_1_0> RegbSceneAnalysisProxiFlag { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSideSoeff { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDim { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSoeff { get; private set; }
        }
    }
}
