using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static partial class Parameters_1_3
        {
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 49 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 49 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 49, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 50 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 50 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 50, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 51 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 51 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 51, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 52 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 52 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 52, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 53 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 53 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 53, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 54 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 54 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 54, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 55 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 55 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 55, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 56 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 56 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 56, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 57 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 57 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 57, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 58 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 58 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 58, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 59 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 59 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 59, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 60 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 60 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 60, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 61 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 61 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 61, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 62 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 62 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 62, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 63 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 63 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 63, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 64 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 64 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 64, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 65 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 65 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 65, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 66 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 66 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 66, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 67 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 67 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 67, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 68 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 68 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 68, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 69 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 69 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 69, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 70 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 70 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 70, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 71 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 71 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CrOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 71, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 0 / <see cref="FapiParameterType.ClientOutputStatus"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter CurrentEasyFitMasterGainPosition = new FapiParameter(new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("EasyFit", "CurrentEasyFitMasterGainPosition"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 0 / <see cref="FapiParameterType.ClientInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter EasyFitCluster = new FapiParameter(new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitCluster"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 1 / <see cref="FapiParameterType.ClientInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter EasyFitCoupling = new FapiParameter(new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitCoupling"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 72 / <see cref="FapiParameterType.ClientInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter EasyFitTestSettingOverride = new FapiParameter(new NumericFapiParameterID(30, 72, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitTestSettingOverride"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 3 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 4 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 5 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 6 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 7 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 8 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 9 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 10 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 11 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 12 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 13 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 14 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 15 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 16 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 17 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 18 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 19 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 20 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 21 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 22 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 23 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 24 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 25 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter GainOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 2 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter IsEasyFitDevice = new FapiParameter(new NumericFapiParameterID(30, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "IsEasyFitDevice"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 26 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 26 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 27 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 27 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 28 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 28 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 29 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 29 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 30 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 30 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 31 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 31 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 32 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 32 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 33 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 33 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 34 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 34 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 35 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 35 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 36 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 36 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 37 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 37 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 37, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 38 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 38 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 38, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 39 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 39 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 40 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 40 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 41 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 41 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 41, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 42 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 42 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 42, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 43 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 43 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 43, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 44 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 44 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 44, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling4"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 45 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 45 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 45, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling1"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 46 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 46 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 46, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling2"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 47 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 47 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 47, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling3"));
	/// <summary>
	/// Parameter of the EasyFit-FAPI-Service (30), identified by the parameter ID - (30 / 48 / <see cref="FapiParameterType.ProductInput"/>)
	/// . The meaning of this parameter with the index 48 is different between different EasyFit-FAPI-Service versions, please pay attention to the implemented version!
	/// </summary>
public static readonly FapiParameter MpoOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 48, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling4"));

        }
    }
}
