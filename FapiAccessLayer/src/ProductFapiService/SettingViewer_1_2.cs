using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using ConvertTypeExtension = DORVINIX.ZENLANIA.Fitting.Da.FapiSerializer.ConvertTypeExtension;






namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
public partial class SettingViewer_1_2 : FapiSettingViewer
{
	/// <summary>
    /// Returns the GainOffsetsCluster6Coupling3 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-10</c> Max: <c>10</c>
    ///
    ///Unit: <c>-</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling3 { get {
    // Gain offset vectors use precision fix<3,0> with interpretation 0, while the Mpo vectors
    // below use fix<4,1> with 1. The second figure of the precision always equals the
    // interpretation argument, so change them together. Gain indices follow 3 + (cluster - 1) * 4
    // + (coupling - 2). Cluster 6, coupling 3 gives 3 + 20 + 1 = 24.
    return GetNumberVectorAccessor(30, 24, 4, ConvertTypeExtension.PrecisionToRawAttribute("fix<3,0>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(0));
  } }
	/// <summary>
    /// Returns the GainOffsetsCluster6Coupling4 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-10</c> Max: <c>10</c>
    ///
    ///Unit: <c>-</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling4 { get {
    // This is the last gain index: cluster 6, coupling 4 gives 3 + 20 + 2 = 25. That lets the Mpo
    // block start at 26 with no gap.
    return GetNumberVectorAccessor(30, 25, 4, ConvertTypeExtension.PrecisionToRawAttribute("fix<3,0>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(0));
  } }
	/// <summary>
    /// Returns the IsEasyFitDevice parameter accessor. Packet type: ProductInput.
    ///
    ///Note: True if the network port runs in EasyFit mode;  in EasyFit mode the UI-RTU network port runs in daisy chain mode.; Contacts the EasyFit device at given option setting.
    ///
    ///
	/// </summary>
  public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsEasyFitDevice { get {
    // Index 2 sits directly below the gain block. It is read as a YesNoStep, not a vector, so the
    // vector arguments (the third number and the precision pair) do not apply here.
    return GetStepAccessor<YesNoStep>(30, 2);
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster1Coupling2 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling2 { get {
    // Mpo offsets start at index 26, one past the last gain index, and follow 26 + (cluster - 1) *
    // 4 + (coupling - 2). Cluster 1 has no coupling 1 entry, so cluster 1 holds three vectors and
    // every later cluster holds four. The third argument is 6 here against 4 for the gain vectors,
    // and it always goes with fix<4,1>. Do not copy one block's value into the other.
    return GetNumberVectorAccessor(30, 26, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster1Coupling3 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling3 { get {
    return GetNumberVectorAccessor(30, 27, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster1Coupling4 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling4 { get {
    return GetNumberVectorAccessor(30, 28, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster2Coupling1 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling1 { get {
    // This is the first entry where coupling restarts at 1: 26 + (2 - 1) * 4 + (1 - 2) = 29.
    return GetNumberVectorAccessor(30, 29, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster2Coupling2 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling2 { get {
    return GetNumberVectorAccessor(30, 30, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster2Coupling3 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling3 { get {
    return GetNumberVectorAccessor(30, 31, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster2Coupling4 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling4 { get {
    return GetNumberVectorAccessor(30, 32, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster3Coupling1 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling1 { get {
    return GetNumberVectorAccessor(30, 33, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster3Coupling2 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling2 { get {
    return GetNumberVectorAccessor(30, 34, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster3Coupling3 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling3 { get {
    return GetNumberVectorAccessor(30, 35, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster3Coupling4 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling4 { get {
    return GetNumberVectorAccessor(30, 36, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster4Coupling1 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling1 { get {
    return GetNumberVectorAccessor(30, 37, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster4Coupling2 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling2 { get {
    return GetNumberVectorAccessor(30, 38, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster4Coupling3 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling3 { get {
    return GetNumberVectorAccessor(30, 39, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster4Coupling4 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling4 { get {
    return GetNumberVectorAccessor(30, 40, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster5Coupling1 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling1 { get {
    return GetNumberVectorAccessor(30, 41, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster5Coupling2 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling2 { get {
    return GetNumberVectorAccessor(30, 42, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster5Coupling3 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling3 { get {
    return GetNumberVectorAccessor(30, 43, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster5Coupling4 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling4 { get {
    return GetNumberVectorAccessor(30, 44, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster6Coupling1 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling1 { get {
    return GetNumberVectorAccessor(30, 45, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster6Coupling2 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling2 { get {
    return GetNumberVectorAccessor(30, 46, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster6Coupling3 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling3 { get {
    return GetNumberVectorAccessor(30, 47, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
    /// Returns the MpoOffsetsCluster6Coupling4 parameter accessor. You can use the MpoIndex parameter to specify the index of the accessed vector, or enumerate all vector elements.
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
	/// </summary>
  public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling4 { get {
    // This is the last Mpo index: 26 + 20 + 2 = 48. From 49 on, Parameters_1_3 places the Cr
    // offsets, and its comments warn that index meanings differ between service versions. So this
    // mapping must not be matched to another version by number alone.
    return GetNumberVectorAccessor(30, 48, 6, ConvertTypeExtension.PrecisionToRawAttribute("fix<4,1>"), ConvertTypeExtension.PrecisionToInterpretationAttribute(1));
  } }
	/// <summary>
	/// Command numbers form their own series. 1 here matches NumericFapiCommandID(30, 1) in
	/// SetEasyFitCtrlsToDefaultCommand, not parameter index 1.
	/// </summary>
	public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault { get {
    return GetNumberCommandAccessor(30, 1);
  } }
	/// <summary>
	/// Command 0 matches NumericFapiCommandID(30, 0) in SetEasyFitMasterGainCommand, so renumbering
	/// one requires the same change in the other.
	/// </summary>
	public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain { get {
    return GetNumberCommandAccessor(30, 0);
  } }
}
    }
}
