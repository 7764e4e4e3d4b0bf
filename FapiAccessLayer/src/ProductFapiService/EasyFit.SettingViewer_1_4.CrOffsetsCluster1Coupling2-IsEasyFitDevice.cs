/*
 * Builds a read-only view of one version of a product service's settings. The constructor binds
 * each exposed setting to the same FapiRequest by creating one accessor per parameter, and
 * get-only properties hand those accessors out. Each accessor wraps a FapiRequestParameterAccessor
 * keyed by a NumericFapiParameterID, which is built from the service number 30, a parameter number
 * and a FapiParameterType. That inner accessor also gets a numeric format string, a Steps table,
 * or, for the two commands, nothing. The step-valued accessors also receive the
 * unknownStepCallback, which the number-valued ones never get. All accessors are created once,
 * during construction, and live as long as the viewer.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit        {
		[ImplementsService(Name = "EasyFit", ID = 30, Version = "1.4", IsReleased = false)]		public partial class SettingViewer_1_4 : FapiSettingViewer		{
			/// <summary>
			/// The constructor takes the callback first and the request second, but hands them to
			/// the base constructor in the opposite order; their types differ, so a swap is caught
			/// at compile time. The block below creates the Cr offset accessors. They are
			/// ProductInput numbers 49 to 71, each read with the format string fix&lt;6,5&gt;,
			/// which differs from the fix&lt;6,0&gt; used by the gain and Mpo offset blocks. There
			/// is no Cluster1Coupling1 entry, so numbering starts at Cluster1Coupling2 = 49.
			/// </summary>
			public SettingViewer_1_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback) {				CrOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,49,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,50,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,51,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// Cluster2Coupling1 takes 52, directly after Cluster1Coupling4 at 51, with no gap.
				// Each cluster uses four consecutive numbers, so number = 49 + 4*(cluster-1) +
				// (coupling-2). For example, Cluster3Coupling1 gives 49 + 8 - 1 = 56, which
				// matches the entry below.
				CrOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,52,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,53,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,54,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,55,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,56,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,57,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,58,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,59,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// Cluster4Coupling1: 49 + 12 - 1 = 60. Inserting or removing an entry in this
				// block would shift the formula for every later cluster, so each ID is written out
				// literally rather than computed.
				CrOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,60,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,61,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,62,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,63,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,64,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,65,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,66,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,67,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// The last cluster of the Cr block: Cluster6Coupling4 works out to 49 + 20 + 2 =
				// 71. Number 72 goes to a ClientInput, and 73 onward are single ProductInput
				// settings.
				CrOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,68,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,69,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,70,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				CrOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,71,FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// A single-value number accessor, not a vector, read as a ClientOutputStatus with
				// the format fix<4,0>. Parameter number 0 is also used below with ClientInput and
				// with Command. The FapiParameterType therefore keeps these IDs apart, and
				// changing the type here would point the accessor at a different parameter.
				CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,0,FapiParameterType.ClientOutputStatus), new NumberParameter("fix<4,0>")));
				// ProductInput 73, read with the unsigned format ufix<6,0>. The same format is
				// used by EasyFitGainBundleOffset at 74, while the offset blocks use the signed
				// fix<6,0>.
				EasyFitChannelGain = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,73,FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
				// A vector whose elements are steps rather than numbers. The inner accessor gets
				// the version-specific EasyFitChannelMpoStep_1_4.Steps table in place of a
				// NumberParameter. The outer accessor gets unknownStepCallback as well, which
				// every step-valued accessor in this constructor receives.
				EasyFitChannelMpo = new ReadOnlyStepVectorParameterAccessor<EasyFitChannelMpoStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,75,FapiParameterType.ProductInput), EasyFitChannelMpoStep_1_4.Steps), unknownStepCallback);
				// A single step value read as ClientInput number 0, using the version-specific
				// EasyFitClusterStep_1_4 steps. It shares number 0 with the ClientOutputStatus and
				// Command entries, so the type is what makes its ID distinct.
				EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,0,FapiParameterType.ClientInput), EasyFitClusterStep_1_4.Steps), unknownStepCallback);
				// The two kneepoint vectors take ProductInput 76 and 77. Each has its own step
				// type, so the two step tables can differ even though the accessor shapes match.
				EasyFitCompressionKneepoint1 = new ReadOnlyStepVectorParameterAccessor<EasyFitCompressionKneepoint1Step_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,76,FapiParameterType.ProductInput), EasyFitCompressionKneepoint1Step_1_4.Steps), unknownStepCallback);
				EasyFitCompressionKneepoint2 = new ReadOnlyStepVectorParameterAccessor<EasyFitCompressionKneepoint2Step_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,77,FapiParameterType.ProductInput), EasyFitCompressionKneepoint2Step_1_4.Steps), unknownStepCallback);
				// The two ratio vectors take 78 and 79, read with fix<9,8>. This is the only
				// format of that shape in the constructor, so a new ratio-like setting cannot
				// borrow an offset's format string.
				EasyFitCompressionRatio1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,78,FapiParameterType.ProductInput), new NumberParameter("fix<9,8>")));
				EasyFitCompressionRatio2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,79,FapiParameterType.ProductInput), new NumberParameter("fix<9,8>")));
				// ClientInput number 1, a single step from EasyFitCouplingStep_1_4. Number 1 is
				// also the Command used for SetEasyFitCtrlsToDefault, again kept apart only by
				// FapiParameterType.
				EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,1,FapiParameterType.ClientInput), EasyFitCouplingStep_1_4.Steps), unknownStepCallback);
				// Number 74 lies between 73 and 75 but is created here. The statements run
				// alphabetically by property name, not by parameter number, so the order of the
				// lines gives no hint of which numbers are taken. A new entry needs its number
				// checked against every existing one of the same type.
				EasyFitGainBundleOffset = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,74,FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
				// ClientInput 72 uses the shared OnOffStep table rather than a type with the _1_4
				// suffix. It is the only ClientInput outside numbers 0 and 1.
				EasyFitTestSettingOverride = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,72,FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
				// The gain offset block takes ProductInput numbers 3 to 25 with fix<6,0>,
				// following the same layout as the Cr block: number = 3 + 4*(cluster-1) +
				// (coupling-2). Cluster1Coupling1 is absent again, giving 3 + 20 = 23 entries.
				GainOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,3,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,4,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,5,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,6,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,7,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,8,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,9,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster3Coupling1: 3 + 8 - 1 = 10, the first entry of the third group of four.
				GainOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,10,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,11,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,12,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,13,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,14,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,15,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster4Coupling3: 3 + 12 + 1 = 16, which shows the formula holds across the
				// middle of the block.
				GainOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,16,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,17,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,18,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,19,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,20,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,21,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,22,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,23,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				GainOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,24,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster6Coupling4: 3 + 20 + 2 = 25. The next block starts at 26, so these three
				// offset blocks occupy 3 to 71 back to back.
				GainOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,25,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// ProductInput 2, the only ProductInput below the gain block, read as a single
				// YesNoStep value. Because of the alphabetical order it appears between the gain
				// and Mpo blocks even though its number precedes both.
				IsEasyFitDevice = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,2,FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
				// The Mpo offset block takes ProductInput 26 to 48, also with fix<6,0>, using
				// number = 26 + 4*(cluster-1) + (coupling-2). For example, Cluster2Coupling1 gives
				// 26 + 4 - 1 = 29, matching the entry three lines below.
				MpoOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,26,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,27,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,28,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,29,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,30,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,31,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,32,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,33,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,34,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,35,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,36,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster4Coupling1: 26 + 12 - 1 = 37. These three 23-entry blocks are laid out
				// identically, so a change to the cluster or coupling count must be mirrored in
				// all three.
				MpoOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,37,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,38,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,39,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,40,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,41,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,42,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,43,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,44,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,45,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,46,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				MpoOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,47,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster6Coupling4: 26 + 20 + 2 = 48, one below the Cr block's first number, 49.
				MpoOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,48,FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Command accessors receive only the request and an ID, with no format string,
				// Steps table or callback. This one is Command number 1.
				SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,1,FapiParameterType.Command)));
				// Command number 0, the counterpart of the ClientOutputStatus 0 read by
				// CurrentEasyFitMasterGainPosition. As with the other shared numbers, only the
				// FapiParameterType separates the two IDs.
				SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30,0,FapiParameterType.Command)));
			}
			
			/// <summary>
			/// The properties are get-only and assigned only in the constructor, so each returns
			/// the same accessor instance for the viewer's lifetime. They are virtual, so a derived
			/// class can return a different accessor without touching the constructor's wiring.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling4 { get; }
			/// <summary>
			/// This is the one number property typed as a single value rather than a vector. That
			/// matches the ReadOnlyNumberParameterAccessor created for it in the constructor, and
			/// the two must change together.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor EasyFitChannelGain { get; }
			/// <summary>
			/// The step properties are generic over the same step type that supplied the Steps
			/// table in the constructor. If the table and the type argument disagree, the
			/// constructor assignment would not compile.
			/// </summary>
			public virtual ReadOnlyStepVectorParameterAccessor<EasyFitChannelMpoStep_1_4> EasyFitChannelMpo { get; }
			/// <summary>
			/// This is a single-step accessor, as are EasyFitCoupling, EasyFitTestSettingOverride
			/// and IsEasyFitDevice, while the kneepoint and channel Mpo properties are vectors. The
			/// property type here must match the accessor kind built in the constructor.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_4> EasyFitCluster { get; }
			public virtual ReadOnlyStepVectorParameterAccessor<EasyFitCompressionKneepoint1Step_1_4> EasyFitCompressionKneepoint1 { get; }
			public virtual ReadOnlyStepVectorParameterAccessor<EasyFitCompressionKneepoint2Step_1_4> EasyFitCompressionKneepoint2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCompressionRatio1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCompressionRatio2 { get; }
			public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_4> EasyFitCoupling { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor EasyFitGainBundleOffset { get; }
			/// <summary>
			/// The type argument is OnOffStep, not a versioned step type, matching the shared
			/// OnOffStep.Steps table used at construction.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> EasyFitTestSettingOverride { get; }
			/// <summary>
			/// The gain offset properties are listed in the same cluster and coupling order as
			/// their assignments. Keeping the orders aligned makes a missing or duplicated number
			/// easy to spot when comparing against the 3 to 25 range.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling4 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling1 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling2 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling3 { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling4 { get; }
			/// <summary>
			/// The type argument YesNoStep matches the YesNoStep.Steps table passed for
			/// ProductInput 2 in the constructor.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsEasyFitDevice { get; }		}    }
}
