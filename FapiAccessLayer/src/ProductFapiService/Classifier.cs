/*
 * Defines version 5.0 of the Classifier service, ID 5, with two parameters. ClassifierEnable is a
 * client input addressed per program, and ClassMapping is a product input with no program.
 * Communication_5_0 records reads and writes of these parameters on a shared request builder.
 * SettingViewer_5_0 exposes the same parameters read-only from an existing FapiRequest. The
 * numeric pairs (5, 0) and (5, 1) are repeated in Parameters_5_0, the builder calls and the
 * viewer, so any change must be made in all three places.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public class Classifier : FapiAccessLayer.ProductFapiConfiguration.Classifier
    {
        public Classifier()
        {
        }


        /// <summary>
        /// Same name, ID and version as the ImplementsService attributes on both nested classes.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("Classifier", 5, new System.Version("5.0"));

        public static class Parameters_5_0
        {
            public static readonly FapiParameter ClassifierEnable = new FapiParameter(
                new NumericFapiParameterID(5, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Classifier", "ClassifierEnable"));

            public static readonly FapiParameter ClassMapping = new FapiParameter(
                new NumericFapiParameterID(5, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("Classifier", "ClassMapping"));
        }

        [ImplementsService(Name = "Classifier", ID = 5, Version = "5.0", IsReleased = true)]
        public class Communication_5_0 : FapiCommunication
        {
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) :
				base(fapiRequestBuilder)
            {
            }


            /// <summary>
            /// Only adds a read to the request builder and returns this, so several Get and Set
            /// calls can be chained onto one request.
            /// </summary>
            public virtual Classifier.Communication_5_0 GetClassifierEnable(int program)
            {
                this.RequestBuilder.ReadScalar(5, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// The program argument selects which program's value is written, matching
            /// GetClassifierEnable.
            /// </summary>
            public virtual Classifier.Communication_5_0 SetClassifierEnable(OnOffLowercaseStep classifierEnable, int program)
            {
                this.RequestBuilder.WriteScalar(5, 0, 1, FapiParameterType.ClientInput, program, classifierEnable);
                return this;
            }

            /// <summary>
            /// Unlike ClassifierEnable, ClassMapping takes no program because it is a product
            /// input.
            /// </summary>
            public virtual Classifier.Communication_5_0 GetClassMapping()
            {
                this.RequestBuilder.ReadScalar(5, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Classifier.Communication_5_0 SetClassMapping(FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_5_0 classMapping)
            {
                this.RequestBuilder.WriteScalar(5, 1, 2, FapiParameterType.ProductInput, classMapping);
                return this;
            }

        }

        [ImplementsService(Name = "Classifier", ID = 5, Version = "5.0", IsReleased = true)]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            /// Both accessors wrap the same fapiRequest and receive unknownStepCallback, and each
            /// decodes its parameter ID against its step type's Steps list.
            /// </summary>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Uses the program-dependent accessor because ClassifierEnable is addressed per
                // program.
                ClassifierEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(5, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);

                ClassMapping = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_5_0>(
					new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(5, 1, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_5_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> ClassifierEnable
            {
                get;
            }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_5_0> ClassMapping
            {
                get;
            }
        }
    }
}
