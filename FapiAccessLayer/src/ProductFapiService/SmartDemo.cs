/*
 * Describes version 2.0 of the SmartDemo service, ID 39, which has two client-input parameters: an
 * enabled/disabled step and a numeric limit. Parameters_2_0 pairs each numeric ID with a name,
 * Communication_2_0 adds reads and writes of them to a chained request builder, and
 * SettingViewer_2_0 wraps a received FapiRequest in read-only accessors for the same IDs. The
 * service ID, parameter IDs, the sizes passed to the builder and the number format are repeated as
 * literals in these classes and must stay equal for a value written by one to be read back by
 * another.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{

    public partial class SmartDemo : FapiAccessLayer.ProductFapiConfiguration.SmartDemo
    {

        public SmartDemo()
        {
        }

        /// <summary>
        /// The 39 here is also the first argument of every NumericFapiParameterID and builder call
        /// in this class, and the ID in both ImplementsService attributes.
        /// </summary>
        public static readonly FapiServiceVersion Service
            = new FapiServiceVersion("SmartDemo", 39, new System.Version("2.0"));

        public static class Parameters_2_0
        {
            public static readonly FapiParameter ReminderTimerEnable
                = new FapiParameter(
                    new NumericFapiParameterID(39, 1, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("SmartDemo", "ReminderTimerEnable"));

            /// <summary>
            /// The limit is parameter 0 and the enable is parameter 1, so the numeric order is the
            /// reverse of the declaration order.
            /// </summary>
            public static readonly FapiParameter ReminderTimerLimit
                = new FapiParameter(
                    new NumericFapiParameterID(39, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("SmartDemo", "ReminderTimerLimit"));
        }


        [ImplementsService(Name = "SmartDemo", ID = 39, Version = "2.0", IsReleased = true)]
        public class Communication_2_0 : FapiCommunication
        {
            // Step interface
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            public virtual SmartDemo.Communication_2_0 GetReminderTimerEnable()
            {
                // Returning this lets calls be chained on one builder; for example,
                // GetReminderTimerEnable().GetReminderTimerLimit() adds both reads to the same
                // request.
                RequestBuilder.ReadScalar(39, 1, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual SmartDemo.Communication_2_0 SetReminderTimerEnable(EnabledDisabledStep reminderTimerEnable)
            {
                RequestBuilder.WriteScalar(39, 1, 1, FapiParameterType.ClientInput, reminderTimerEnable);
                return this;
            }

            // Number interface
            public virtual SmartDemo.Communication_2_0 GetReminderTimerLimit()
            {
                RequestBuilder.ReadScalar(39, 0, 24, FapiParameterType.ClientInput);
                return this;
            }

            public virtual SmartDemo.Communication_2_0 SetReminderTimerLimit(double reminderTimerLimit)
            {
                // The double is encoded with the ufix<24,0> format, which SettingViewer_2_0 also
                // uses to read it back; the raw setter below passes a uint with no format.
                RequestBuilder.WriteScalar(39, 0, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), reminderTimerLimit);
                return this;
            }

            public virtual SmartDemo.Communication_2_0 SetRawReminderTimerLimit(uint reminderTimerLimit)
            {
                RequestBuilder.WriteRawScalar(39, 0, 24, FapiParameterType.ClientInput, reminderTimerLimit);
                return this;
            }

        }

        [ImplementsService(Name = "SmartDemo", ID = 39, Version = "2.0", IsReleased = true)]
        public class SettingViewer_2_0 : FapiSettingViewer
        {

            /// <summary>
            /// The callback comes first here, but the base constructor takes the request first.
            /// </summary>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                ReminderTimerEnable 
                    = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(
                        new FapiRequestParameterAccessor(fapiRequest, 
                            new NumericFapiParameterID(39, 1, FapiParameterType.ClientInput), 
                            EnabledDisabledStep.Steps), unknownStepCallback);

                ReminderTimerLimit 
                    = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
                        new NumericFapiParameterID(39, 0, FapiParameterType.ClientInput), 
                        new NumberParameter("ufix<24,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> ReminderTimerEnable 
                { get; }

            public virtual ReadOnlyNumberParameterAccessor ReminderTimerLimit { get; }

        }

    }

}
