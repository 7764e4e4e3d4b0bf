/*
 * Describes the motion sensor service, ID 46, in versions 6.0 and 8.0, each as a set of nested
 * types. The Parameters classes pair each numeric ID (service 46, index, parameter type) with a
 * name. The Communication classes forward reads, writes and commands to an IFapiRequestBuilder and
 * return themselves for chaining. The SettingViewer classes wrap a FapiRequest in typed read-only
 * accessors for the same IDs. Each parameter's ID, size and format are written out separately in
 * every class of a version, so a change to one must be repeated in the others, and because the two
 * versions place some parameters at different indexes, one version's types should be used
 * together.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class MotionSensor : ProductFapiConfiguration.MotionSensor
    {
        /// <summary>
        /// Names 8.0 as the version advertised for service ID 46; the 6.0 types below are not
        /// marked obsolete and stay usable.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("MotionSensor", 46, new System.Version("8.0"));

        /// <summary>
        /// Each ID is the triple (service, index, type), so an index alone is not unique: index 0
        /// serves CurrentMobilityClass, PhysicalActivityMonitoringEnable and the production test
        /// command, told apart only by FapiParameterType.
        /// </summary>
        public static class Parameters_6_0
        {
            public static readonly FapiParameter CurrentMobilityClass = new FapiParameter(new NumericFapiParameterID(46, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensor", "CurrentMobilityClass"));
            /// <summary>
            /// Sits at index 2 in 6.0, while Parameters_8_0 places it at index 1, so readers must
            /// take the ID from the matching version.
            /// </summary>
            public static readonly FapiParameter IsMotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(46, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("MotionSensor", "IsMotionSensorAvailable"));
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(46, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MotionSensor", "MotionSensorAvailable"));
            /// <summary>
            /// Shares index 1 with MotionSensorAvailable above; the two are different IDs because
            /// one is ClientOutputStatus and the other ProductInput.
            /// </summary>
            public static readonly FapiParameter MotionSensorProductionTestResult = new FapiParameter(new NumericFapiParameterID(46, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensor", "MotionSensorProductionTestResult"));
            public static readonly FapiParameter PhysicalActivityMonitoringEnable = new FapiParameter(new NumericFapiParameterID(46, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("MotionSensor", "PhysicalActivityMonitoringEnable"));
        }

        /// <summary>
        /// Builds the production test start command as a value instead of sending it, with the same
        /// command ID (46, 0) and argument encoding as
        /// Communication_6_0.SendMotionSensorProductionTestStartCommand; the two must stay
        /// identical.
        /// </summary>
        public static class Commands_6_0
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MotionSensorProductionTestStartCommand(double motionSensorTestFunctionNumber)
            {
                // The double goes through ConvertDoubleToRawValue of the ufix<8,0> format and is
                // packed as one argument of size 8; that 8 agrees with the first number in
                // ufix<8,0>, so both must change together.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(46, 0), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(motionSensorTestFunctionNumber), 8) }));
            }
        }

        /// <summary>
        /// Registers this class as the released implementation of service MotionSensor, ID 46,
        /// version 6.0; these values must agree with the IDs the methods below pass to the builder.
        /// </summary>
        [ImplementsService(Name = "MotionSensor", ID = 46, Version = "6.0", IsReleased = true)]
        public class Communication_6_0 : FapiCommunication
        {
            /// <summary>
            /// Every method below calls RequestBuilder and returns this, so a caller can chain
            /// several reads, writes and the command on one instance.
            /// </summary>
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Reads (46, 0, ClientOutputStatus); SettingViewer_6_0 decodes the same ID through
            /// CurrentMobilityClassStep_6_0.Steps.
            /// </summary>
            public virtual Communication_6_0 GetCurrentMobilityClass()
            {
                this.RequestBuilder.ReadScalar(46, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_6_0 GetIsMotionSensorAvailable()
            {
                // Uses index 2 of ClientOutput, unlike index 1 in Communication_8_0; a
                // SettingViewer_8_0 looks at index 1 and would not see the value read here.
                this.RequestBuilder.ReadScalar(46, 2, 1, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetMotionSensorAvailable()
            {
                this.RequestBuilder.ReadScalar(46, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes to the ID that GetMotionSensorAvailable reads, with the same third argument
            /// 1; the parameter type MotionSensorAvailableStep_6_0 limits callers to that version's
            /// step values.
            /// </summary>
            public virtual Communication_6_0 SetMotionSensorAvailable(MotionSensorAvailableStep_6_0 motionSensorAvailable)
            {
                this.RequestBuilder.WriteScalar(46, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }

            public virtual Communication_6_0 GetMotionSensorProductionTestResult()
            {
                // The third argument, 3, equals the first number of the ufix<3,0> format that
                // SettingViewer_6_0 applies to this ID, so the two must change together.
                this.RequestBuilder.ReadScalar(46, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_6_0 GetPhysicalActivityMonitoringEnable()
            {
                this.RequestBuilder.ReadScalar(46, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 SetPhysicalActivityMonitoringEnable(OnOffLowercaseStep physicalActivityMonitoringEnable)
            {
                // Takes the shared OnOffLowercaseStep type rather than a versioned one and uses
                // the same ID and arguments as the 8.0 setter.
                this.RequestBuilder.WriteScalar(46, 0, 1, FapiParameterType.ClientInput, physicalActivityMonitoringEnable);
                return this;
            }

            public virtual Communication_6_0 SendMotionSensorProductionTestStartCommand(double motionSensorTestFunctionNumber)
            {
                // Sends command (46, 0) with one argument of size 8, encoded exactly as in
                // Commands_6_0 through the ufix<8,0> format.
                this.RequestBuilder.SendCommand(46, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(motionSensorTestFunctionNumber), 8) }));
                return this;
            }
        }

        /// <summary>
        /// Gives typed read-only access to the 6.0 values held in a FapiRequest, using the same IDs
        /// as Communication_6_0 plus the Command ID of the production test.
        /// </summary>
        [ImplementsService(Name = "MotionSensor", ID = 46, Version = "6.0", IsReleased = true)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first and the request second but hands them to the base
            /// constructor in the opposite order; every accessor below wraps the same fapiRequest.
            /// </summary>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Step accessors map raw values through a versioned Steps table and receive
                // unknownStepCallback, which the number accessors below do not get.
                this.CurrentMobilityClass = new ReadOnlyStepParameterAccessor<CurrentMobilityClassStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 0, FapiParameterType.ClientOutputStatus), CurrentMobilityClassStep_6_0.Steps), unknownStepCallback);
                this.IsMotionSensorAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 2, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                this.MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_6_0.Steps), unknownStepCallback);
                // A plain number rather than a step, decoded with ufix<3,0>, whose first number
                // matches the 3 passed to ReadScalar for this ID.
                this.MotionSensorProductionTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                this.PhysicalActivityMonitoringEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Uses the Command type at index 0, the same ID the start command is sent to, and
                // takes no number format.
                this.MotionSensorProductionTestStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// Each property is assigned once in the constructor; the private setter stops outside
            /// reassignment and virtual lets subclasses override the getter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<CurrentMobilityClassStep_6_0> CurrentMobilityClass { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMotionSensorAvailable { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_6_0> MotionSensorAvailable { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorProductionTestResult { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> PhysicalActivityMonitoringEnable { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor MotionSensorProductionTestStart { get; private set; }
        }

        /// <summary>
        /// Compared with Parameters_6_0, adds three acceleration outputs at indexes 2 to 4 of
        /// ClientOutputStatus, puts IsMotionSensorAvailable at index 1 and drops the production
        /// test result; MotionSensorTest.Parameters_2_0 defines acceleration and a test result
        /// under service 216.
        /// </summary>
        public static class Parameters_8_0
        {
            public static readonly FapiParameter CurrentMobilityClass = new FapiParameter(new NumericFapiParameterID(46, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensor", "CurrentMobilityClass"));
            public static readonly FapiParameter IsMotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(46, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("MotionSensor", "IsMotionSensorAvailable"));
            public static readonly FapiParameter MotionSensorAccelerationX = new FapiParameter(new NumericFapiParameterID(46, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensor", "MotionSensorAccelerationX"));
            public static readonly FapiParameter MotionSensorAccelerationY = new FapiParameter(new NumericFapiParameterID(46, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensor", "MotionSensorAccelerationY"));
            public static readonly FapiParameter MotionSensorAccelerationZ = new FapiParameter(new NumericFapiParameterID(46, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensor", "MotionSensorAccelerationZ"));
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(46, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MotionSensor", "MotionSensorAvailable"));
            public static readonly FapiParameter PhysicalActivityMonitoringEnable = new FapiParameter(new NumericFapiParameterID(46, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("MotionSensor", "PhysicalActivityMonitoringEnable"));
        }

        /// <summary>
        /// Covers the same reads and writes as Communication_6_0 plus the three accelerations, but
        /// has no production test command or result.
        /// </summary>
        [ImplementsService(Name = "MotionSensor", ID = 46, Version = "8.0", IsReleased = true)]
        public class Communication_8_0 : FapiCommunication
        {
            public Communication_8_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_8_0 GetCurrentMobilityClass()
            {
                this.RequestBuilder.ReadScalar(46, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_8_0 GetIsMotionSensorAvailable()
            {
                // Index 1 here versus index 2 in 6.0; the ProductInput parameter also at index 1
                // is a separate ID because its type differs.
                this.RequestBuilder.ReadScalar(46, 1, 1, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_8_0 GetMotionSensorAccelerationX()
            {
                // The third argument 16 equals the first number of fix<16,12>, the format
                // SettingViewer_8_0 decodes this ID with; Y and Z follow at indexes 3 and 4 with
                // the same layout.
                this.RequestBuilder.ReadScalar(46, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_8_0 GetMotionSensorAccelerationY()
            {
                this.RequestBuilder.ReadScalar(46, 3, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_8_0 GetMotionSensorAccelerationZ()
            {
                this.RequestBuilder.ReadScalar(46, 4, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_8_0 GetMotionSensorAvailable()
            {
                this.RequestBuilder.ReadScalar(46, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Requires MotionSensorAvailableStep_8_0, a type separate from the 6.0 one, so a value
            /// built for one version cannot be passed to the other's setter.
            /// </summary>
            public virtual Communication_8_0 SetMotionSensorAvailable(MotionSensorAvailableStep_8_0 motionSensorAvailable)
            {
                this.RequestBuilder.WriteScalar(46, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }

            public virtual Communication_8_0 GetPhysicalActivityMonitoringEnable()
            {
                this.RequestBuilder.ReadScalar(46, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_8_0 SetPhysicalActivityMonitoringEnable(OnOffLowercaseStep physicalActivityMonitoringEnable)
            {
                this.RequestBuilder.WriteScalar(46, 0, 1, FapiParameterType.ClientInput, physicalActivityMonitoringEnable);
                return this;
            }
        }

        /// <summary>
        /// Mirrors SettingViewer_6_0 with the 8.0 indexes and step types, without the production
        /// test accessors and with three acceleration accessors.
        /// </summary>
        [ImplementsService(Name = "MotionSensor", ID = 46, Version = "8.0", IsReleased = true)]
        public class SettingViewer_8_0 : FapiSettingViewer
        {
            public SettingViewer_8_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                this.CurrentMobilityClass = new ReadOnlyStepParameterAccessor<CurrentMobilityClassStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 0, FapiParameterType.ClientOutputStatus), CurrentMobilityClassStep_8_0.Steps), unknownStepCallback);
                // Must use index 1 to agree with Communication_8_0; the 6.0 viewer reads index 2.
                this.IsMotionSensorAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 1, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // Decoded with fix<16,12> and built without the unknown-step callback, since a
                // number accessor has no steps table.
                this.MotionSensorAccelerationX = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                this.MotionSensorAccelerationY = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                this.MotionSensorAccelerationZ = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                this.MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_8_0.Steps), unknownStepCallback);
                this.PhysicalActivityMonitoringEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(46, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<CurrentMobilityClassStep_8_0> CurrentMobilityClass { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMotionSensorAvailable { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationX { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationY { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationZ { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_8_0> MotionSensorAvailable { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> PhysicalActivityMonitoringEnable { get; private set; }
        }
    }
}
