/*
 * Describes the motion sensor test service, ID 216, in versions 1.0 and 2.0, following the same
 * nested pattern as MotionSensor: Parameters classes name the IDs, Commands classes build the
 * start command as a value, Communication classes forward reads and the command to an
 * IFapiRequestBuilder and return themselves for chaining, and SettingViewer classes expose typed
 * read-only accessors over a FapiRequest. Both versions use identical parameter IDs and formats
 * and differ only in the start command, which carries an 8-bit argument in 1.0 and none in 2.0.
 * Every 1.0 type is marked obsolete, and its Communication and SettingViewer are registered as
 * unreleased.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class MotionSensorTest : ProductFapiConfiguration.MotionSensorTest
    {
        /// <summary>
        /// Advertises 2.0, the only version whose types carry no Obsolete attribute.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("MotionSensorTest", 216, new System.Version("2.0"));

        /// <summary>
        /// An Obsolete attribute with only a message makes each use of this class a warning rather
        /// than an error, so code on 1.0 still builds.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_1_0
        {
            /// <summary>
            /// Index 0 of ClientOutputStatus; the start command also uses index 0 and is kept apart
            /// by its Command type.
            /// </summary>
            public static readonly FapiParameter MotionSensorAccelerationX = new FapiParameter(new NumericFapiParameterID(216, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensorTest", "MotionSensorAccelerationX"));
            public static readonly FapiParameter MotionSensorAccelerationY = new FapiParameter(new NumericFapiParameterID(216, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensorTest", "MotionSensorAccelerationY"));
            public static readonly FapiParameter MotionSensorAccelerationZ = new FapiParameter(new NumericFapiParameterID(216, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensorTest", "MotionSensorAccelerationZ"));
            public static readonly FapiParameter MotionSensorProductionTestResult = new FapiParameter(new NumericFapiParameterID(216, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensorTest", "MotionSensorProductionTestResult"));
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_1_0
        {
            /// <summary>
            /// Encodes testNumber through ufix&lt;8,0&gt; into one argument of size 8 for command
            /// (216, 0), identical to what Communication_1_0 sends; Commands_2_0 builds the same
            /// command ID with no argument.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MotionSensorProductionTestStartCommand(double testNumber)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(216, 0), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(testNumber), 8) }));
            }
        }

        /// <summary>
        /// Registered for 1.0 with IsReleased false, while the 2.0 classes set it to true.
        /// </summary>
        [ImplementsService(Name = "MotionSensorTest", ID = 216, Version = "1.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_1_0 : FapiCommunication
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_1_0 GetMotionSensorAccelerationX()
            {
                // The 16 equals the first number of fix<16,12>, which SettingViewer_1_0 uses for
                // this ID; Y and Z at indexes 1 and 2 repeat it.
                this.RequestBuilder.ReadScalar(216, 0, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_1_0 GetMotionSensorAccelerationY()
            {
                this.RequestBuilder.ReadScalar(216, 1, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_1_0 GetMotionSensorAccelerationZ()
            {
                this.RequestBuilder.ReadScalar(216, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_1_0 GetMotionSensorProductionTestResult()
            {
                // The 3 equals the first number of the ufix<3,0> format that the viewer applies to
                // index 3.
                this.RequestBuilder.ReadScalar(216, 3, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_1_0 SendMotionSensorProductionTestStartCommand(double testNumber)
            {
                // Sends (216, 0) with one 8-bit argument; in 2.0 the same command ID carries no
                // argument, so this call belongs only with a 1.0 service.
                this.RequestBuilder.SendCommand(216, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<8,0>").ConvertDoubleToRawValue(testNumber), 8) }));
                return this;
            }
        }

        [ImplementsService(Name = "MotionSensorTest", ID = 216, Version = "1.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// As in the MotionSensor viewers, the callback comes first here but second in the base
            /// call, and only the base receives it because every accessor here is a number
            /// accessor.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                this.MotionSensorAccelerationX = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                this.MotionSensorAccelerationY = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                this.MotionSensorAccelerationZ = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                // Decodes the production test result with ufix<3,0>; a change here must be matched
                // by the 3 in GetMotionSensorProductionTestResult.
                this.MotionSensorProductionTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // Exposes the Command slot at index 0 of service 216 with no format of its own;
                // the 8-bit encoding exists only in the sending code.
                this.MotionSensorProductionTestStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationX { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationY { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationZ { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorProductionTestResult { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor MotionSensorProductionTestStart { get; private set; }
        }

        /// <summary>
        /// Same four IDs as Parameters_1_0, so code using the 1.0 definitions can switch to these
        /// without changing which values are read.
        /// </summary>
        public static class Parameters_2_0
        {
            public static readonly FapiParameter MotionSensorAccelerationX = new FapiParameter(new NumericFapiParameterID(216, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensorTest", "MotionSensorAccelerationX"));
            public static readonly FapiParameter MotionSensorAccelerationY = new FapiParameter(new NumericFapiParameterID(216, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensorTest", "MotionSensorAccelerationY"));
            public static readonly FapiParameter MotionSensorAccelerationZ = new FapiParameter(new NumericFapiParameterID(216, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensorTest", "MotionSensorAccelerationZ"));
            public static readonly FapiParameter MotionSensorProductionTestResult = new FapiParameter(new NumericFapiParameterID(216, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MotionSensorTest", "MotionSensorProductionTestResult"));
        }

        /// <summary>
        /// The 2.0 start command takes no argument, so the testNumber parameter of Commands_1_0 has
        /// no counterpart here.
        /// </summary>
        public static class Commands_2_0
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MotionSensorProductionTestStartCommand()
            {
                // An empty BinaryArgument array still yields a FapiCommandParameters object, the
                // same shape Communication_2_0 sends.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(216, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }

        /// <summary>
        /// Released implementation of 2.0; its reads make the same calls with the same arguments as
        /// Communication_1_0.
        /// </summary>
        [ImplementsService(Name = "MotionSensorTest", ID = 216, Version = "2.0", IsReleased = true)]
        public class Communication_2_0 : FapiCommunication
        {
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_2_0 GetMotionSensorAccelerationX()
            {
                this.RequestBuilder.ReadScalar(216, 0, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetMotionSensorAccelerationY()
            {
                this.RequestBuilder.ReadScalar(216, 1, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetMotionSensorAccelerationZ()
            {
                this.RequestBuilder.ReadScalar(216, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetMotionSensorProductionTestResult()
            {
                this.RequestBuilder.ReadScalar(216, 3, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 SendMotionSensorProductionTestStartCommand()
            {
                // Sends (216, 0) with an empty argument list, matching Commands_2_0.
                this.RequestBuilder.SendCommand(216, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        [ImplementsService(Name = "MotionSensorTest", ID = 216, Version = "2.0", IsReleased = true)]
        public class SettingViewer_2_0 : FapiSettingViewer
        {
            /// <summary>
            /// Builds the same five accessors with the same IDs and formats as SettingViewer_1_0.
            /// </summary>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                this.MotionSensorAccelerationX = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                this.MotionSensorAccelerationY = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                this.MotionSensorAccelerationZ = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<16,12>")));
                this.MotionSensorProductionTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // Command accessor for (216, 0), identical to the 1.0 one although 2.0 sends no
                // argument.
                this.MotionSensorProductionTestStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(216, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// Assigned once in the constructor; private setters stop outside reassignment and
            /// virtual lets subclasses override the getters.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationX { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationY { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorAccelerationZ { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor MotionSensorProductionTestResult { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor MotionSensorProductionTestStart { get; private set; }
        }
    }
}
