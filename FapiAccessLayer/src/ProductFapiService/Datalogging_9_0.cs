
/*
 * Presents version 9.0 Datalogging settings as read-only accessors for viewing: nine number
 * parameters taken from Parameters_9_0 and five commands taken from Commands_9_0. Each getter
 * passes its identifier or command factory to a helper inherited from FapiSettingViewer and
 * returns that helper's accessor, and the getters store nothing between reads.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        public new partial class SettingViewer_9_0 : FapiSettingViewer
        {
            /// <summary>
            /// The new modifier hides the base configuration's SettingViewer_9_0. Every accessor
            /// here resolves its parameter through Parameters_9_0, so this viewer reads only the
            /// 9.0 identifiers, even where later versions declare fields with the same names.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SnapshotEstimatedSnr {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotEstimatedSnr); }
            }

            /// <summary>
            /// Each read of this property calls GetNumberAccessor again instead of reading a field,
            /// so a subclass can override this one virtual getter to change a single accessor
            /// without affecting the others.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SnapshotHp {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotHp); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotLevel {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotLevel); }
            }

            /// <summary>
            /// The number properties follow the alphabetical order of their names, not any
            /// parameter numbering, so where a new one is placed in the class has no effect on
            /// behaviour.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SnapshotMiLinkStatus {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotMiLinkStatus); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotMobilityClass {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotMobilityClass); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotNarrowFocusEffect {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotNarrowFocusEffect); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotOwnVoice {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotOwnVoice); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotWalkingDecision {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotWalkingDecision); }
            }

            public virtual ReadOnlyNumberParameterAccessor SnapshotWindActivity {
                get { return GetNumberAccessor(Parameters_9_0.SnapshotWindActivity); }
            }

            /// <summary>
            /// The command factory is passed as a method group and is not invoked here. A read-only
            /// command accessor exposes the command's identity for viewing.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor DataLoggingReset {
                get { return GetNumberCommandAccessor(Commands_9_0.DataLoggingResetCommand); }
            }

            public virtual ReadOnlyNumberCommandParameterAccessor FitDataReset {
                get { return GetNumberCommandAccessor(Commands_9_0.FitDataResetCommand); }
            }

            public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset {
                get { return GetNumberCommandAccessor(Commands_9_0.PmicBsohResetCommand); }
            }

            /// <summary>
            /// The getter passes the factory without calling it, so no cycle count is supplied,
            /// converted or checked at this point.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetInitialBsohChargeCycleCount {
                get { return GetNumberCommandAccessor(Commands_9_0.SetInitialBsohChargeCycleCountCommand); }
            }

            /// <summary>
            /// Reading any of the five command properties builds no request in the getter itself;
            /// it only returns what GetNumberCommandAccessor gives back for the factory.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacket {
                get { return GetNumberCommandAccessor(Commands_9_0.UpdateFitPacketCommand); }
            }
        }
    }
}
