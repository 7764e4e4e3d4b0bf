/*
 * Exposes part of the Datalogging parameters and five commands as read-only accessor properties.
 * Each getter calls the Create method of its accessor type with this viewer and either a
 * Parameters_9_0 field or a _Command member. The accessor type decides how the value is read: as a
 * number, a number vector or a YesNoStep step. The properties hold no state of their own and can
 * be read in any order. Each is virtual, so a derived viewer can return a different accessor.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging // V900
    {
        /// <summary>
        /// Setting viewer to access the provided product-specific fapi parameters.
        /// </summary>
        public partial class SettingViewer_5_2 : FapiSettingViewer
        {
            #region Properties
            /// <summary>
            /// This vector accessor treats FitPacketOwnVoice as several values, whereas
            /// SnapshotOwnVoice further down gets a scalar accessor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketOwnVoice
            {
                // Passes this viewer and the Parameters_9_0 field, which carries service 0x07,
                // number 0x11 and type ClientOutputStatus.
                get { return ReadOnlyNumberVectorParameterAccessor.Create(this, Parameters_9_0.FitPacketOwnVoice); }
            }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketWindActivity
            {
                get { return ReadOnlyNumberVectorParameterAccessor.Create(this, Parameters_9_0.FitPacketWindActivity); }
            }

            /// <summary>
            /// The step type is YesNoStep, so this ClientInput 0x04 parameter is read as YesNoStep
            /// steps instead of a plain number.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling
            {
                get { return ReadOnlyStepParameterAccessor<YesNoStep>.Create(this, Parameters_9_0.IsLoggedDataModifiedByProgramHandling); }
            }

            /// <summary>
            /// Scalar number accessor for output-status 0x0C.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LatestFitPacket
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.LatestFitPacket); }
            }

            /// <summary>
            /// Every Snapshot property from here to SnapshotWindActivity uses
            /// ReadOnlyNumberParameterAccessor with the Parameters_9_0 field of the same name.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SnapshotBinauralAdaption
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotBinauralAdaption); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotClasses
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotClasses); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotClassifierNoiseLevel
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotClassifierNoiseLevel); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotEstimatedSnr
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotEstimatedSnr); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotHp
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotHp); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotLevel
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotLevel); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotMiLinkStatus
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotMiLinkStatus); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotMobilityClass
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotMobilityClass); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotNarrowFocusEffect
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotNarrowFocusEffect); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotOwnVoice
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotOwnVoice); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotWalkingDecision
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotWalkingDecision); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotWindActivity
            {
                get { return ReadOnlyNumberParameterAccessor.Create(this, Parameters_9_0.SnapshotWindActivity); }
            }

            /// <summary>
            /// Command accessors take a _Command member instead of a Parameters_9_0 field. The five
            /// property names match the Commands_9_0 factories DataLoggingResetCommand,
            /// FitDataResetCommand, PmicBsohResetCommand, SetInitialBsohChargeCycleCountCommand and
            /// UpdateFitPacketCommand.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor DataLoggingReset
            {
                get { return ReadOnlyNumberCommandParameterAccessor.Create(this, DataLoggingReset_Command); }
            }

            public virtual ReadOnlyNumberCommandParameterAccessor FitDataReset
            {
                get { return ReadOnlyNumberCommandParameterAccessor.Create(this, FitDataReset_Command); }
            }

            public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset
            {
                get { return ReadOnlyNumberCommandParameterAccessor.Create(this, PmicBsohReset_Command); }
            }

            /// <summary>
            /// SetInitialBsohChargeCycleCount and UpdateFitPacket match by name the two
            /// Commands_9_0 factories that carry an argument, 12 bits and 24 bits wide; the other
            /// three factories build empty parameter lists.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetInitialBsohChargeCycleCount
            {
                get { return ReadOnlyNumberCommandParameterAccessor.Create(this, SetInitialBsohChargeCycleCount_Command); }
            }

            public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacket
            {
                get { return ReadOnlyNumberCommandParameterAccessor.Create(this, UpdateFitPacket_Command); }
            }

            #endregion
        }
    }
}
