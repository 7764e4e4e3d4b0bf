/*
 * Builds a read-only view of the version 3.3 ChannelGain parameters carried by one FapiRequest.
 * The constructor creates one accessor per parameter. Each wraps its own
 * FapiRequestParameterAccessor over the shared request, together with a numeric parameter ID and
 * either a NumberParameter format string or a step table. The properties then hand those accessors
 * out unchanged. Only the step-based accessors receive the unknown-step callback, and no property
 * has a setter.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Numerics;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ChannelGain : FapiAccessLayer.ProductFapiConfiguration.ChannelGain
    {
        #region 3.3
        /// <summary>
        /// Registers this viewer under service name ChannelGain, ID 3, version 3.3, marked as
        /// released. The ID value 3 is the same number passed as the first argument of every
        /// NumericFapiParameterID built in the constructor below.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.3", IsReleased = true)]
        public class SettingViewer_3_3 : FapiSettingViewer
        {
            #region Constructor
            /// <summary>
            /// Takes the callback before the request but passes both to FapiSettingViewer the other
            /// way round, request first. The assignments run in alphabetical order of property
            /// name, not in index order. Each one creates a fresh FapiRequestParameterAccessor over
            /// the same fapiRequest, so all properties read from that single request. An index
            /// alone repeats across parameter types: index 12 is ActiveFogFrequencyShaping as
            /// ClientOutput and FogFrequencyShapingSet2Dir as ProductInput. The FapiParameterType
            /// must therefore stay with its index when an entry is copied.
            /// </summary>
            public SettingViewer_3_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Number accessors get a NumberParameter built from a format string instead of a
                // step table, and no unknown-step callback. This output's fix<7,0> format is the
                // same string used by all twenty FogFrequencyShapingSet inputs below.
                this.ActiveFogFrequencyShaping = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 12, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<7,0>")));
                // ClientOutput index 18 uses ufix<6,0>, the same format string as the four
                // FogRollOffCompensationSet inputs at ProductInput indices 25 to 28.
                this.ActiveFogRollOffCompensation = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 18, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<7,0>")));
                // Step accessors take the static Steps table of their step type plus
                // unknownStepCallback. The table is reached through the namespace-qualified
                // configuration class because, inside this class, a bare ChannelGain in an
                // expression binds to the ChannelGain property rather than to a type. In the
                // generic argument, which is a type context, the short name ChannelGain is looked
                // up as a type. Six parameters here use a program-dependent accessor:
                // BroadbandGain, BroadbandGainLimit, ChannelGain, CriticalGain, GainLimitOffsets
                // and PhysicalGains.
                this.BroadbandGain = new ReadOnlyProgramDependentStepParameterAccessor<ChannelGain.BroadbandGainStep_3_3>
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 17, FapiParameterType.ClientOutput),
                        FapiAccessLayer.ProductFapiConfiguration.ChannelGain.BroadbandGainStep_3_3.Steps), unknownStepCallback);
                // ClientOutput index 14 is a single program-dependent step, like BroadbandGain at
                // 17. It is not a vector, unlike GainLimitOffsets at 15 and PhysicalGains at 13.
                this.BroadbandGainLimit = new ReadOnlyProgramDependentStepParameterAccessor<ChannelGain.BroadbandGainLimitStep_3_3>
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 14, FapiParameterType.ClientOutput),
                        FapiAccessLayer.ProductFapiConfiguration.ChannelGain.BroadbandGainLimitStep_3_3.Steps), unknownStepCallback);
                // One of four ClientInput parameters, at indices 1, 2, 3 and 29 (ChannelGain,
                // GainBundleOffset, CriticalGain, UseCriticalGainForGainLimitation). Those four
                // indices are exactly the ones the ProductInput entries leave unused. So in this
                // viewer, the two input types together cover indices 0 to 33 once each.
                this.ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // ClientOutput index 11 is the only parameter in this viewer that uses the
                // ufix<1,0> format string.
                this.ConfiguredGainCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 11, FapiParameterType.ClientOutput),
                        new NumberParameter("ufix<1,0>")));
                // ClientInput index 3 is program-dependent like ChannelGain at index 1, but uses
                // fix<7,0> where ChannelGain uses ufix<6,0>.
                this.CriticalGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 3, FapiParameterType.ClientInput),
                        new NumberParameter("fix<7,0>")));
                // The four EasyFitCriticalGainCoupling inputs take ProductInput indices 30 to 33,
                // so coupling k sits at index 29 + k: coupling 1 at 30, coupling 4 at 33. Index 29
                // just below them belongs to the ClientInput UseCriticalGainForGainLimitation, not
                // to any ProductInput.
                this.EasyFitCriticalGainCoupling1 = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 30, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.EasyFitCriticalGainCoupling2 = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 31, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.EasyFitCriticalGainCoupling3 = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 32, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.EasyFitCriticalGainCoupling4 = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 33, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                // Each FogFrequencyShapingSet k occupies ProductInput indices 5k to 5k + 4 in the
                // order Omni, SpatialOmni, Dir, Tcoil, Dai. The assignments, however, are written
                // alphabetically: Dai, Dir, Omni, SpatialOmni, Tcoil. For set 1 this gives Omni 5,
                // SpatialOmni 6, Dir 7, Tcoil 8 and Dai 9, which is why this first entry uses 9.
                this.FogFrequencyShapingSet1Dai = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 9, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet1Dir = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 7, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet1Omni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 5, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet1SpatialOmni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 6, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet1Tcoil = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 8, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                // Set 2 follows the 5k rule with k = 2, running from Omni at 10 to Dai at 14.
                this.FogFrequencyShapingSet2Dai = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 14, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet2Dir = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 12, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet2Omni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 10, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet2SpatialOmni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 11, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet2Tcoil = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 13, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                // Set 3 has base 15, so Dai is 15 + 4 = 19 and Dir is 15 + 2 = 17.
                this.FogFrequencyShapingSet3Dai = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 19, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet3Dir = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 17, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet3Omni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 15, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet3SpatialOmni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 16, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet3Tcoil = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 18, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                // Set 4 has base 20 and ends at Dai 24; the next index, 25, starts the roll-off
                // compensation sets.
                this.FogFrequencyShapingSet4Dai = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 24, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet4Dir = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 22, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet4Omni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 20, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet4SpatialOmni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 21, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                this.FogFrequencyShapingSet4Tcoil = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 23, FapiParameterType.ProductInput),
                        new NumberParameter("fix<7,0>")));
                // Roll-off compensation set k sits at ProductInput index 24 + k, so sets 1 to 4
                // take 25 to 28. All four use ufix<6,0>, the format of
                // ActiveFogRollOffCompensation.
                this.FogRollOffCompensationSet1 = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 25, FapiParameterType.ProductInput),
                        new NumberParameter("ufix<6,0>")));
                this.FogRollOffCompensationSet2 = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 26, FapiParameterType.ProductInput),
                        new NumberParameter("ufix<6,0>")));
                this.FogRollOffCompensationSet3 = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 27, FapiParameterType.ProductInput),
                        new NumberParameter("ufix<6,0>")));
                this.FogRollOffCompensationSet4 = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 28, FapiParameterType.ProductInput),
                        new NumberParameter("ufix<6,0>")));
                // ClientInput index 2 is built as a plain number vector. Unlike ChannelGain and
                // CriticalGain at indices 1 and 3, it is not program-dependent.
                this.GainBundleOffset = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 2, FapiParameterType.ClientInput),
                        new NumberParameter("ufix<6,0>")));
                // ClientOutput index 15 is a program-dependent vector of steps drawn from
                // GainLimitOffsetsStep_3_3.Steps, rather than a single step like BroadbandGain.
                this.GainLimitOffsets = new ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelGain.GainLimitOffsetsStep_3_3>
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 15, FapiParameterType.ClientOutput),
                        FapiAccessLayer.ProductFapiConfiguration.ChannelGain.GainLimitOffsetsStep_3_3.Steps), unknownStepCallback);
                // The ten GainOffsetsForInputModeChange outputs take ClientOutput indices 1 to 10,
                // one per pair from the sequence Omni, SpatialOmni, Dir, Tcoil, Dai where the
                // target comes after the source. Omni to SpatialOmni, Dir, Tcoil and Dai take 1 to
                // 4; SpatialOmni to Dir, Tcoil and Dai take 5 to 7; Dir to Tcoil and Dai take 8
                // and 9; Tcoil to Dai takes 10. No reverse direction has an entry here, and all
                // ten use fix<8,0>.
                this.GainOffsetsForInputModeChangeDirToDai = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 9, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeDirToTcoil = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 8, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeOmniToDai = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 4, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeOmniToDir = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 2, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                // Index 1 holds the first of the ten pairs, yet the alphabetical layout puts it
                // fifth in this block.
                this.GainOffsetsForInputModeChangeOmniToSpatialOmni = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 1, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeOmniToTcoil = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 3, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeSpatialOmniToDai = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 7, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeSpatialOmniToDir = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 5, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeSpatialOmniToTcoil = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 6, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeTcoilToDai = new ReadOnlyNumberVectorParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 10, FapiParameterType.ClientOutput),
                        new NumberParameter("fix<8,0>")));
                // A single step read from ProductInput index 4, not program-dependent.
                // UsedNumberOfActiveGainChannels at ClientOutput 16 is a separate number parameter
                // and is not derived from this accessor here.
                this.NumberOfActiveGainChannels = new ReadOnlyStepParameterAccessor<ChannelGain.NumberOfActiveGainChannelsStep_3_3>
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 4, FapiParameterType.ProductInput),
                        FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfActiveGainChannelsStep_3_3.Steps), unknownStepCallback);
                // ProductInput index 0 pairs by name with UsedNumberOfLogicalGainChannels at
                // ClientOutput index 0. The same index under two types addresses two different
                // parameters.
                this.NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<ChannelGain.NumberOfLogicalGainChannelsStep_3_3>
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput),
                        FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfLogicalGainChannelsStep_3_3.Steps), unknownStepCallback);
                // ClientOutput index 13 is a program-dependent step vector whose allowed steps
                // come from PhysicalGainsStep_3_3.Steps.
                this.PhysicalGains = new ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelGain.PhysicalGainsStep_3_3>
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 13, FapiParameterType.ClientOutput),
                        FapiAccessLayer.ProductFapiConfiguration.ChannelGain.PhysicalGainsStep_3_3.Steps), unknownStepCallback);
                // Uses the shared YesNoStep table instead of a service-specific step type.
                // ClientInput index 29 is the one ClientInput outside the range 1 to 3.
                this.UseCriticalGainForGainLimitation = new ReadOnlyStepParameterAccessor<YesNoStep>
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 29, FapiParameterType.ClientInput),
                        YesNoStep.Steps), unknownStepCallback);
                // One of only two single-number accessors in this viewer, both ClientOutput; this
                // one is at index 16 with ufix<6,0>.
                this.UsedNumberOfActiveGainChannels = new ReadOnlyNumberParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 16, FapiParameterType.ClientOutput),
                        new NumberParameter("ufix<6,0>")));
                // ClientOutput index 0, the only use of ufix<5,0> here. With this entry, every
                // ClientOutput index from 0 to 18 is used exactly once.
                this.UsedNumberOfLogicalGainChannels = new ReadOnlyNumberParameterAccessor
                    (new FapiRequestParameterAccessor
                        (fapiRequest,
                        new NumericFapiParameterID(3, 0, FapiParameterType.ClientOutput),
                        new NumberParameter("ufix<5,0>")));
            }
            #endregion
            #region Parameters
            /// <summary>
            /// Every property is a get-only auto-property, so it can be assigned only in the
            /// constructor, and all of them are set there. They are virtual, so a derived class can
            /// override a getter to return a different accessor. They follow the same alphabetical
            /// order as the constructor's assignments.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ActiveFogFrequencyShaping
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Returns the same instance on every call; reading values goes through the accessor,
            /// and the getter itself does not touch the request.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ActiveFogRollOffCompensation
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Typed by BroadbandGainStep_3_3, so callers work with step values of that type rather
            /// than with raw numbers.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ChannelGain.BroadbandGainStep_3_3> BroadbandGain
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ChannelGain.BroadbandGainLimitStep_3_3> BroadbandGainLimit
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// This property shares its name with the enclosing class. That is why expressions in
            /// this class that need the configuration class's step tables spell out its full
            /// namespace.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredGainCrossoverFrequencies
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CriticalGain
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Coupling properties 1 to 4 map in order to ProductInput indices 30 to 33.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling1
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling2
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling3
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling4
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Within each set, the properties are listed Dai, Dir, Omni, SpatialOmni, Tcoil, which
            /// is not index order. For example, this set 1 Dai getter holds index 9, while set 1
            /// Omni holds 5.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Dai
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Dir
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Omni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1SpatialOmni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Tcoil
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Dai
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Dir
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Omni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2SpatialOmni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Tcoil
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Set 3 Dai returns the accessor built for ProductInput index 19, the last of set 3's
            /// five indices.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Dai
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Dir
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Omni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3SpatialOmni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Tcoil
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Dai
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Dir
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Omni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4SpatialOmni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Tcoil
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Roll-off sets 1 to 4 hold ProductInput indices 25 to 28, in that order.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet1
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet2
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet3
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet4
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Its declared type is the plain vector accessor, matching the non-program-dependent
            /// construction used for ClientInput index 2.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainBundleOffset
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// The generic argument fixes the element step type. Changing it means changing this
            /// declaration and the constructor call together, since the constructor assigns an
            /// accessor of exactly this type.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelGain.GainLimitOffsetsStep_3_3> GainLimitOffsets
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// The ten offset properties start with Dir to Dai by alphabet, although it holds index
            /// 9.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeDirToDai
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeDirToTcoil
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToDai
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToDir
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToSpatialOmni
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToTcoil
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToDai
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToDir
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToTcoil
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeTcoilToDai
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Typed by NumberOfActiveGainChannelsStep_3_3, whereas UsedNumberOfActiveGainChannels
            /// below returns a plain number accessor; the two are separate parameters of different
            /// kinds.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ChannelGain.NumberOfActiveGainChannelsStep_3_3> NumberOfActiveGainChannels
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyStepParameterAccessor<ChannelGain.NumberOfLogicalGainChannelsStep_3_3> NumberOfLogicalGainChannels
            {
                #region get
                get;
                #endregion
            }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelGain.PhysicalGainsStep_3_3> PhysicalGains
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Exposes the ClientInput index 29 flag as YesNoStep values.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> UseCriticalGainForGainLimitation
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Returns a single-number accessor, not a vector like most number properties in this
            /// viewer.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfActiveGainChannels
            {
                #region get
                get;
                #endregion
            }
            /// <summary>
            /// Returns the accessor built for ClientOutput index 0, the lowest output index.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalGainChannels
            {
                #region get
                get;
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
