/*
 * Declares one sealed step type for each acoustic coupling setting and interface version. Each
 * type closes the generic EnumStep base over itself and one enum from FapiAccessLayer.Enums. Every
 * step type's version suffix matches the suffix of its enum, so versions 3_0, 3_4, 6_0 and 6_1
 * never mix within one type. Two groups reuse the enums of another group: the EceFmin and EceFmax
 * steps use the EffectiveCouplingEstimation Fmin and Fmax enums, and the vent category step uses
 * AovVentType_6_1. No type adds members beyond a private constructor that hands its id and name to
 * EnumStep, so whatever behaviour the types have is inherited from that base.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using FapiAccessLayer.Enums;

    /// <summary>
    /// The steps of the AcousticCoupling service, from its enums. The estimated coupling bounds
    /// (EceFmin/EceFmax) report in the frequency steps of EffectiveCouplingEstimationFmin/Fmax; the
    /// vent category in the vent types of AovVentType.
    /// </summary>
    public class AcousticCoupling
    {
        /// <summary>
        /// Passing the type itself as the first type argument makes each step type its own closed
        /// EnumStep type. Any static state that EnumStep declares is therefore kept apart per step
        /// type, even where two step types share one enum.
        /// </summary>
        public sealed class AcpEarMoldStep_3_0 : EnumStep<AcpEarMoldStep_3_0, AcpEarMold_3_0>
        {
            /// <summary>
            /// Because this constructor is private, only code inside this class can call it, so no
            /// caller elsewhere can create a new step; the id and name pass to EnumStep unchanged.
            /// </summary>
            private AcpEarMoldStep_3_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// This type has the same shape as the 3_0 ear mold step, and only the enum version
        /// changes. A 3_4 step and a 3_0 step are unrelated sealed types and cannot be assigned to
        /// each other.
        /// </summary>
        public sealed class AcpEarMoldStep_3_4 : EnumStep<AcpEarMoldStep_3_4, AcpEarMold_3_4>
        {
            private AcpEarMoldStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class AcpEarMoldStep_6_0 : EnumStep<AcpEarMoldStep_6_0, AcpEarMold_6_0>
        {
            private AcpEarMoldStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpEarMoldStep_6_1 : EnumStep<AcpEarMoldStep_6_1, AcpEarMold_6_1>
        {
            private AcpEarMoldStep_6_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// The earhook family repeats the ear mold pattern for the same four versions. Adding a
        /// version here means adding a step class together with a matching enum for it to close
        /// over.
        /// </summary>
        public sealed class AcpEarhookStep_3_0 : EnumStep<AcpEarhookStep_3_0, AcpEarhook_3_0>
        {
            private AcpEarhookStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpEarhookStep_3_4 : EnumStep<AcpEarhookStep_3_4, AcpEarhook_3_4>
        {
            private AcpEarhookStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class AcpEarhookStep_6_0 : EnumStep<AcpEarhookStep_6_0, AcpEarhook_6_0>
        {
            private AcpEarhookStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpEarhookStep_6_1 : EnumStep<AcpEarhookStep_6_1, AcpEarhook_6_1>
        {
            private AcpEarhookStep_6_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// The vent steps follow the same four-version layout, and each is closed over its own
        /// AcpVent enum rather than the AovVentType enums further down.
        /// </summary>
        public sealed class AcpVentStep_3_0 : EnumStep<AcpVentStep_3_0, AcpVent_3_0>
        {
            private AcpVentStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpVentStep_3_4 : EnumStep<AcpVentStep_3_4, AcpVent_3_4>
        {
            private AcpVentStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class AcpVentStep_6_0 : EnumStep<AcpVentStep_6_0, AcpVent_6_0>
        {
            private AcpVentStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpVentStep_6_1 : EnumStep<AcpVentStep_6_1, AcpVent_6_1>
        {
            private AcpVentStep_6_1(int id, string name) : base(id, name) { }
        }
        public sealed class AcpHornStep_3_0 : EnumStep<AcpHornStep_3_0, AcpHorn_3_0>
        {
            private AcpHornStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpHornStep_3_4 : EnumStep<AcpHornStep_3_4, AcpHorn_3_4>
        {
            private AcpHornStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class AcpHornStep_6_0 : EnumStep<AcpHornStep_6_0, AcpHorn_6_0>
        {
            private AcpHornStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpHornStep_6_1 : EnumStep<AcpHornStep_6_1, AcpHorn_6_1>
        {
            private AcpHornStep_6_1(int id, string name) : base(id, name) { }
        }
        public sealed class AcpLifeTubeLengthStep_3_0 : EnumStep<AcpLifeTubeLengthStep_3_0, AcpLifeTubeLength_3_0>
        {
            private AcpLifeTubeLengthStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpLifeTubeLengthStep_3_4 : EnumStep<AcpLifeTubeLengthStep_3_4, AcpLifeTubeLength_3_4>
        {
            private AcpLifeTubeLengthStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class AcpLifeTubeLengthStep_6_0 : EnumStep<AcpLifeTubeLengthStep_6_0, AcpLifeTubeLength_6_0>
        {
            private AcpLifeTubeLengthStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpLifeTubeLengthStep_6_1 : EnumStep<AcpLifeTubeLengthStep_6_1, AcpLifeTubeLength_6_1>
        {
            private AcpLifeTubeLengthStep_6_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// The table mapping steps have their own enum for each version, separate from the
        /// AcpEarhook enums, so an earhook step cannot stand in for a mapping step.
        /// </summary>
        public sealed class AcpEarhookToTableMappingStep_3_0 : EnumStep<AcpEarhookToTableMappingStep_3_0, AcpEarhookToTableMapping_3_0>
        {
            private AcpEarhookToTableMappingStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpEarhookToTableMappingStep_3_4 : EnumStep<AcpEarhookToTableMappingStep_3_4, AcpEarhookToTableMapping_3_4>
        {
            private AcpEarhookToTableMappingStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class AcpEarhookToTableMappingStep_6_0 : EnumStep<AcpEarhookToTableMappingStep_6_0, AcpEarhookToTableMapping_6_0>
        {
            private AcpEarhookToTableMappingStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class AcpEarhookToTableMappingStep_6_1 : EnumStep<AcpEarhookToTableMappingStep_6_1, AcpEarhookToTableMapping_6_1>
        {
            private AcpEarhookToTableMappingStep_6_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// The AovVentType enums back these four steps. For version 6_1, the same enum also backs
        /// AcpVentCategoryStep_6_1 at the end of the class.
        /// </summary>
        public sealed class AovVentTypeStep_3_0 : EnumStep<AovVentTypeStep_3_0, AovVentType_3_0>
        {
            private AovVentTypeStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class AovVentTypeStep_3_4 : EnumStep<AovVentTypeStep_3_4, AovVentType_3_4>
        {
            private AovVentTypeStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class AovVentTypeStep_6_0 : EnumStep<AovVentTypeStep_6_0, AovVentType_6_0>
        {
            private AovVentTypeStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class AovVentTypeStep_6_1 : EnumStep<AovVentTypeStep_6_1, AovVentType_6_1>
        {
            private AovVentTypeStep_6_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Fmin and Fmax each get two step families over the same enums: these types, and the
        /// EceFmin and EceFmax types further down.
        /// </summary>
        public sealed class EffectiveCouplingEstimationFminStep_3_0 : EnumStep<EffectiveCouplingEstimationFminStep_3_0, EffectiveCouplingEstimationFmin_3_0>
        {
            private EffectiveCouplingEstimationFminStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class EffectiveCouplingEstimationFminStep_3_4 : EnumStep<EffectiveCouplingEstimationFminStep_3_4, EffectiveCouplingEstimationFmin_3_4>
        {
            private EffectiveCouplingEstimationFminStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class EffectiveCouplingEstimationFminStep_6_0 : EnumStep<EffectiveCouplingEstimationFminStep_6_0, EffectiveCouplingEstimationFmin_6_0>
        {
            private EffectiveCouplingEstimationFminStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class EffectiveCouplingEstimationFminStep_6_1 : EnumStep<EffectiveCouplingEstimationFminStep_6_1, EffectiveCouplingEstimationFmin_6_1>
        {
            private EffectiveCouplingEstimationFminStep_6_1(int id, string name) : base(id, name) { }
        }
        public sealed class EffectiveCouplingEstimationFmaxStep_3_0 : EnumStep<EffectiveCouplingEstimationFmaxStep_3_0, EffectiveCouplingEstimationFmax_3_0>
        {
            private EffectiveCouplingEstimationFmaxStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class EffectiveCouplingEstimationFmaxStep_3_4 : EnumStep<EffectiveCouplingEstimationFmaxStep_3_4, EffectiveCouplingEstimationFmax_3_4>
        {
            private EffectiveCouplingEstimationFmaxStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class EffectiveCouplingEstimationFmaxStep_6_0 : EnumStep<EffectiveCouplingEstimationFmaxStep_6_0, EffectiveCouplingEstimationFmax_6_0>
        {
            private EffectiveCouplingEstimationFmaxStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class EffectiveCouplingEstimationFmaxStep_6_1 : EnumStep<EffectiveCouplingEstimationFmaxStep_6_1, EffectiveCouplingEstimationFmax_6_1>
        {
            private EffectiveCouplingEstimationFmaxStep_6_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// This type is closed over the same enum as EffectiveCouplingEstimationFminStep_3_0, yet
        /// it is a distinct sealed class. An instance of one can never be an instance of the other,
        /// so a reference comparison across the two families is never equal.
        /// </summary>
        public sealed class EceFminStep_3_0 : EnumStep<EceFminStep_3_0, EffectiveCouplingEstimationFmin_3_0>
        {
            private EceFminStep_3_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// From here on, the Ece types pair Fmin and Fmax within each version, and each bound
        /// reuses the EffectiveCouplingEstimation enum of the same version.
        /// </summary>
        public sealed class EceFmaxStep_3_0 : EnumStep<EceFmaxStep_3_0, EffectiveCouplingEstimationFmax_3_0>
        {
            private EceFmaxStep_3_0(int id, string name) : base(id, name) { }
        }
        public sealed class EceFminStep_3_4 : EnumStep<EceFminStep_3_4, EffectiveCouplingEstimationFmin_3_4>
        {
            private EceFminStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class EceFmaxStep_3_4 : EnumStep<EceFmaxStep_3_4, EffectiveCouplingEstimationFmax_3_4>
        {
            private EceFmaxStep_3_4(int id, string name) : base(id, name) { }
        }
        public sealed class EceFminStep_6_0 : EnumStep<EceFminStep_6_0, EffectiveCouplingEstimationFmin_6_0>
        {
            private EceFminStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class EceFmaxStep_6_0 : EnumStep<EceFmaxStep_6_0, EffectiveCouplingEstimationFmax_6_0>
        {
            private EceFmaxStep_6_0(int id, string name) : base(id, name) { }
        }
        public sealed class EceFminStep_6_1 : EnumStep<EceFminStep_6_1, EffectiveCouplingEstimationFmin_6_1>
        {
            private EceFminStep_6_1(int id, string name) : base(id, name) { }
        }
        public sealed class EceFmaxStep_6_1 : EnumStep<EceFmaxStep_6_1, EffectiveCouplingEstimationFmax_6_1>
        {
            private EceFmaxStep_6_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Only version 6_1 has a vent category step. It shares AovVentType_6_1 with
        /// AovVentTypeStep_6_1 while remaining a separate type, so values of the two do not mix.
        /// </summary>
        public sealed class AcpVentCategoryStep_6_1 : EnumStep<AcpVentCategoryStep_6_1, AovVentType_6_1>
        {
            /// <summary>
            /// As with every step type here, the id and name go straight to EnumStep, and this
            /// class makes no checks of its own.
            /// </summary>
            private AcpVentCategoryStep_6_1(int id, string name) : base(id, name) { }
        }
    }
}
