using System;
using System.Collections.Generic;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Provides access to the SafetyLimiter service.
    /// </summary>
    public class SafetyLimiter : FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter
    {
        /// <summary>
        /// The Fapi service version for SafetyLimiter service of product variant 3.2 
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("SafetyLimiter", 9, new Version(3, 2));

        /// <summary>
        /// Contains the parameters of the service. 
        /// </summary>
        public static class Parameters_3_2
        {
            /// <summary>
            /// All fields are set here rather than inline, so every descriptor exists before any
            /// member of this class is first read. Each field is assigned once and never
            /// reassigned.
            /// </summary>
            static Parameters_3_2()
            {
                 // A parameter's identity is the service number 9, the parameter number and the
                 // parameter type taken together. Numbers repeat across types, so the type must be
                 // kept with the number.
                 ConfiguredHlaSafetyLimiterThresholdsForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ConfiguredHlaSafetyLimiterThresholdsForAppUseCase"));
                 ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase = new FapiParameter(new NumericFapiParameterID(9, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase"));
                 GainTimeConstantAttack = new FapiParameter(new NumericFapiParameterID(9, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "GainTimeConstantAttack"));
                 GainTimeConstantRelease = new FapiParameter(new NumericFapiParameterID(9, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "GainTimeConstantRelease"));
                 // This shares number 4 with GainTimeConstantRelease, and the next line shares 3
                 // with GainTimeConstantAttack. Only the ClientInput type tells them apart, so
                 // changing the type alone points the descriptor at another parameter.
                 HlaSafetyLimiterChecksumForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterChecksumForAppUseCase"));
                 HlaSafetyLimiterChecksumForTorronixUseCase = new FapiParameter(new NumericFapiParameterID(9, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterChecksumForTorronixUseCase"));
                 HlaSafetyLimiterThresholdsForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterThresholdsForAppUseCase"));
                 HlaSafetyLimiterThresholdsForTorronixUseCase = new FapiParameter(new NumericFapiParameterID(9, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterThresholdsForTorronixUseCase"));
                 LevelTimeConstantAttack = new FapiParameter(new NumericFapiParameterID(9, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "LevelTimeConstantAttack"));
                 LevelTimeConstantRelease = new FapiParameter(new NumericFapiParameterID(9, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "LevelTimeConstantRelease"));
                 ReceiverTestModeEnabled = new FapiParameter(new NumericFapiParameterID(9, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ReceiverTestModeEnabled"));
                 SafetyLimiterChecksum = new FapiParameter(new NumericFapiParameterID(9, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterChecksum"));
                 // This is the only parameter of type ClientOutputStatus. The Get method and the
                 // viewer for it use the same type, and all three must stay in step.
                 SafetyLimiterChecksumValid = new FapiParameter(new NumericFapiParameterID(9, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterChecksumValid"));
                 SafetyLimiterEnabled = new FapiParameter(new NumericFapiParameterID(9, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterEnabled"));
                 SafetyLimiterThresholds = new FapiParameter(new NumericFapiParameterID(9, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterThresholds"));
            }

            /// <summary>
            /// The parameter ConfiguredHlaSafetyLimiterThresholdsForAppUseCase (no. 8)
            /// </summary>
             public static readonly FapiParameter ConfiguredHlaSafetyLimiterThresholdsForAppUseCase;

            /// <summary>
            /// The parameter ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase (no. 7)
            /// </summary>
             public static readonly FapiParameter ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase;

            /// <summary>
            /// The parameter GainTimeConstantAttack (no. 3)
            /// </summary>
             public static readonly FapiParameter GainTimeConstantAttack;

            /// <summary>
            /// The parameter GainTimeConstantRelease (no. 4)
            /// </summary>
             public static readonly FapiParameter GainTimeConstantRelease;

            /// <summary>
            /// The parameter HlaSafetyLimiterChecksumForAppUseCase (no. 4)
            /// </summary>
             public static readonly FapiParameter HlaSafetyLimiterChecksumForAppUseCase;

            /// <summary>
            /// The parameter HlaSafetyLimiterChecksumForTorronixUseCase (no. 3)
            /// </summary>
             public static readonly FapiParameter HlaSafetyLimiterChecksumForTorronixUseCase;

            /// <summary>
            /// The parameter HlaSafetyLimiterThresholdsForAppUseCase (no. 5)
            /// </summary>
             public static readonly FapiParameter HlaSafetyLimiterThresholdsForAppUseCase;

            /// <summary>
            /// The parameter HlaSafetyLimiterThresholdsForTorronixUseCase (no. 2)
            /// </summary>
             public static readonly FapiParameter HlaSafetyLimiterThresholdsForTorronixUseCase;

            /// <summary>
            /// The parameter LevelTimeConstantAttack (no. 1)
            /// </summary>
             public static readonly FapiParameter LevelTimeConstantAttack;

            /// <summary>
            /// The parameter LevelTimeConstantRelease (no. 2)
            /// </summary>
             public static readonly FapiParameter LevelTimeConstantRelease;

            /// <summary>
            /// The parameter ReceiverTestModeEnabled (no. 5)
            /// </summary>
             public static readonly FapiParameter ReceiverTestModeEnabled;

            /// <summary>
            /// The parameter SafetyLimiterChecksum (no. 1)
            /// </summary>
             public static readonly FapiParameter SafetyLimiterChecksum;

            /// <summary>
            /// The parameter SafetyLimiterChecksumValid (no. 6)
            /// </summary>
             public static readonly FapiParameter SafetyLimiterChecksumValid;

            /// <summary>
            /// The parameter SafetyLimiterEnabled (no. 0)
            /// </summary>
             public static readonly FapiParameter SafetyLimiterEnabled;

            /// <summary>
            /// The parameter SafetyLimiterThresholds (no. 0)
            /// </summary>
             public static readonly FapiParameter SafetyLimiterThresholds;

        }
        /// <summary>
        /// An implementation of the Communication interface with its Get methods for the SafetyLimiter service in version 3.2.
        /// </summary>
        [ImplementsService(Name = "SafetyLimiter", ID = 9, Version = "3.2", IsReleased = true)]
        public class Communication_3_2 : FapiCommunication
        {
            /// <summary>
            /// Constructs a Communication object.
            /// </summary>
            public Communication_3_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Retrieves the value of the ConfiguredHlaSafetyLimiterThresholdsForAppUseCase parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetConfiguredHlaSafetyLimiterThresholdsForAppUseCase()
            {
                // Reads the whole vector of service 9, parameter 8. The arguments must match the
                // descriptor in Parameters_3_2 and the viewer accessor, or the viewer looks up a
                // parameter this request never read. The trailing 8 is passed unchanged by every
                // vector call in this class.
                RequestBuilder.ReadVector(9, 8, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the ConfiguredHlaSafetyLimiterThresholdsForAppUseCase parameter.
            /// </summary>
            /// <param name="vectorID">The identifier to get the value of.</param>
            public virtual SafetyLimiter.Communication_3_2 GetConfiguredHlaSafetyLimiterThresholdsForAppUseCase(UInt32 vectorID)
            {
               // Reads a single element chosen by vectorID instead of the whole vector. Nothing
               // here checks vectorID against any range; the request builder receives it as given.
               RequestBuilder.ReadVectorElement(9, 8, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }


            /// <summary>
            /// Retrieves the value of the ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase()
            {
                RequestBuilder.ReadVector(9, 7, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase parameter.
            /// </summary>
            /// <param name="vectorID">The identifier to get the value of.</param>
            public virtual SafetyLimiter.Communication_3_2 GetConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase(UInt32 vectorID)
            {
               RequestBuilder.ReadVectorElement(9, 7, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }


            /// <summary>
            /// Retrieves the value of the GainTimeConstantAttack parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetGainTimeConstantAttack()
            {
                // Scalar reads of ClientOutput parameters have no Set counterpart in this class,
                // so these values can be read but not written through it.
                RequestBuilder.ReadScalar(9, 3, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the GainTimeConstantRelease parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetGainTimeConstantRelease()
            {
                RequestBuilder.ReadScalar(9, 4, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the HlaSafetyLimiterChecksumForAppUseCase parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterChecksumForAppUseCase()
            {
                // The 24 here is the same figure as the 24 in the "ufix<24,0>" format used by the
                // setters and the viewer. The reads, writes and viewer for this checksum should
                // keep that figure the same.
                RequestBuilder.ReadScalar(9, 4, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the HlaSafetyLimiterChecksumForAppUseCase parameter.
            /// </summary>
            /// <param name="hlaSafetyLimiterChecksumForAppUseCase">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterChecksumForAppUseCase(double hlaSafetyLimiterChecksumForAppUseCase)
            {
                // Takes a double and has the builder encode it with the "ufix<24,0>" format.
                // Unlike the Raw setter below, this path converts the value through that format
                // first.
                RequestBuilder.WriteScalar(9, 4, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), hlaSafetyLimiterChecksumForAppUseCase);
                return this;
            }

            /// <summary>
            /// Raw variant: the UInt32 goes to WriteRawScalar as is, with no "ufix&lt;24,0&gt;"
            /// format applied. This method does not check whether the value fits the 24 passed next
            /// to it.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetRawHlaSafetyLimiterChecksumForAppUseCase(UInt32 hlaSafetyLimiterChecksumForAppUseCase)
            {
                // Same service, number, 24 and type as SetHlaSafetyLimiterChecksumForAppUseCase,
                // so both setters target one parameter, with and without format conversion.
                RequestBuilder.WriteRawScalar(9, 4, 24, FapiParameterType.ClientInput, hlaSafetyLimiterChecksumForAppUseCase);
                return this;
            }


            /// <summary>
            /// Retrieves the value of the HlaSafetyLimiterChecksumForTorronixUseCase parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterChecksumForTorronixUseCase()
            {
                RequestBuilder.ReadScalar(9, 3, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the HlaSafetyLimiterChecksumForTorronixUseCase parameter.
            /// </summary>
            /// <param name="hlaSafetyLimiterChecksumForTorronixUseCase">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterChecksumForTorronixUseCase(double hlaSafetyLimiterChecksumForTorronixUseCase)
            {
                RequestBuilder.WriteScalar(9, 3, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), hlaSafetyLimiterChecksumForTorronixUseCase);
                return this;
            }

            /// <summary>
            /// Raw variant for the Torronix use case checksum. Like the other Raw setters, it skips
            /// the number format and performs no range check here.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetRawHlaSafetyLimiterChecksumForTorronixUseCase(UInt32 hlaSafetyLimiterChecksumForTorronixUseCase)
            {
                RequestBuilder.WriteRawScalar(9, 3, 24, FapiParameterType.ClientInput, hlaSafetyLimiterChecksumForTorronixUseCase);
                return this;
            }


            /// <summary>
            /// Retrieves the value of the HlaSafetyLimiterThresholdsForAppUseCase parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterThresholdsForAppUseCase()
            {
                // ProductInput vectors have both Get and Set methods here, which ClientOutput
                // vectors do not. The type passed must match the one in the descriptor and in the
                // viewer.
                RequestBuilder.ReadVector(9, 5, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the HlaSafetyLimiterThresholdsForAppUseCase parameter.
            /// </summary>
            /// <param name="vectorID">The identifier to get the value of.</param>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterThresholdsForAppUseCase(UInt32 vectorID)
            {
               RequestBuilder.ReadVectorElement(9, 5, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }


            /// <summary>
            /// Sets the value of the HlaSafetyLimiterThresholdsForAppUseCase parameter.
            /// </summary>
            /// <param name="hlaSafetyLimiterThresholdsForAppUseCase">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterThresholdsForAppUseCase(IEnumerable<HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2> hlaSafetyLimiterThresholdsForAppUseCase)
            {
                // The whole-vector write passes the caller's sequence directly to the builder. It
                // takes no length, unlike the element write, and checks neither null nor count
                // here.
                RequestBuilder.WriteVector(9, 5, 6, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForAppUseCase);
                return this;
            }

            /// <summary>
            /// Sets the value of the HlaSafetyLimiterThresholdsForAppUseCase parameter.
            /// </summary>
            /// <param name="vectorID">The identifier to set the value of.</param>
            /// <param name="hlaSafetyLimiterThresholdsForAppUseCase">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterThresholdsForAppUseCase(UInt32 vectorID, HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 hlaSafetyLimiterThresholdsForAppUseCase)
            {
                // The element write passes vectorID and the trailing 8 just as the element read
                // does. Reads and writes of one element must use the same values to address the
                // same slot.
                RequestBuilder.WriteVectorElement(9, 5, 6, vectorID, 8, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForAppUseCase);
                return this;
            }


            /// <summary>
            /// Retrieves the value of the HlaSafetyLimiterThresholdsForTorronixUseCase parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterThresholdsForTorronixUseCase()
            {
                RequestBuilder.ReadVector(9, 2, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the HlaSafetyLimiterThresholdsForTorronixUseCase parameter.
            /// </summary>
            /// <param name="vectorID">The identifier to get the value of.</param>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterThresholdsForTorronixUseCase(UInt32 vectorID)
            {
               RequestBuilder.ReadVectorElement(9, 2, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }


            /// <summary>
            /// Sets the value of the HlaSafetyLimiterThresholdsForTorronixUseCase parameter.
            /// </summary>
            /// <param name="hlaSafetyLimiterThresholdsForTorronixUseCase">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterThresholdsForTorronixUseCase(IEnumerable<HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2> hlaSafetyLimiterThresholdsForTorronixUseCase)
            {
                RequestBuilder.WriteVector(9, 2, 6, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForTorronixUseCase);
                return this;
            }

            /// <summary>
            /// Sets the value of the HlaSafetyLimiterThresholdsForTorronixUseCase parameter.
            /// </summary>
            /// <param name="vectorID">The identifier to set the value of.</param>
            /// <param name="hlaSafetyLimiterThresholdsForTorronixUseCase">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterThresholdsForTorronixUseCase(UInt32 vectorID, HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 hlaSafetyLimiterThresholdsForTorronixUseCase)
            {
                RequestBuilder.WriteVectorElement(9, 2, 6, vectorID, 8, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForTorronixUseCase);
                return this;
            }


            /// <summary>
            /// Retrieves the value of the LevelTimeConstantAttack parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetLevelTimeConstantAttack()
            {
                RequestBuilder.ReadScalar(9, 1, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the LevelTimeConstantRelease parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetLevelTimeConstantRelease()
            {
                RequestBuilder.ReadScalar(9, 2, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the ReceiverTestModeEnabled parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetReceiverTestModeEnabled()
            {
                // Flag parameters are read with 1 as the third argument, where the time constants
                // use 3 and the thresholds use 6.
                RequestBuilder.ReadScalar(9, 5, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the SafetyLimiterChecksum parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterChecksum()
            {
                RequestBuilder.ReadScalar(9, 1, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the SafetyLimiterChecksum parameter.
            /// </summary>
            /// <param name="safetyLimiterChecksum">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetSafetyLimiterChecksum(double safetyLimiterChecksum)
            {
                RequestBuilder.WriteScalar(9, 1, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), safetyLimiterChecksum);
                return this;
            }

            /// <summary>
            /// Raw setter for the general checksum: the UInt32 is written unconverted, beside the
            /// formatted SetSafetyLimiterChecksum above.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetRawSafetyLimiterChecksum(UInt32 safetyLimiterChecksum)
            {
                RequestBuilder.WriteRawScalar(9, 1, 24, FapiParameterType.ClientInput, safetyLimiterChecksum);
                return this;
            }


            /// <summary>
            /// Retrieves the value of the SafetyLimiterChecksumValid parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterChecksumValid()
            {
                // The ClientOutputStatus type must match the descriptor and the YesNoStep accessor
                // in SettingViewer_3_2. If they differ, the viewer reads a parameter that this
                // request did not fetch.
                RequestBuilder.ReadScalar(9, 6, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the SafetyLimiterEnabled parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterEnabled()
            {
                RequestBuilder.ReadScalar(9, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the SafetyLimiterThresholds parameter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterThresholds()
            {
                // SafetyLimiterThresholds has number 0 as ClientInput, and SafetyLimiterEnabled
                // has number 0 as ClientOutput. Only the type tells them apart.
                RequestBuilder.ReadVector(9, 0, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Retrieves the value of the SafetyLimiterThresholds parameter.
            /// </summary>
            /// <param name="vectorID">The identifier to get the value of.</param>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterThresholds(UInt32 vectorID)
            {
               RequestBuilder.ReadVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sets the value of the SafetyLimiterThresholds parameter.
            /// </summary>
            /// <param name="safetyLimiterThresholds">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetSafetyLimiterThresholds(IEnumerable<SafetyLimiterThresholdsStep_3_2> safetyLimiterThresholds)
            {
                // Like every method here, this only adds an operation to the request builder and
                // returns this, so calls can be chained into one request. Nothing is sent to the
                // device by this method itself.
                RequestBuilder.WriteVector(9, 0, 6, FapiParameterType.ClientInput, safetyLimiterThresholds);
                return this;
            }

            /// <summary>
            /// Sets the value of the SafetyLimiterThresholds parameter.
            /// </summary>
            /// <param name="vectorID">The identifier to set the value of.</param>
            /// <param name="safetyLimiterThresholds">The value.</param>
            public virtual SafetyLimiter.Communication_3_2 SetSafetyLimiterThresholds(UInt32 vectorID, SafetyLimiterThresholdsStep_3_2 safetyLimiterThresholds)
            {
                RequestBuilder.WriteVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientInput, safetyLimiterThresholds);
                return this;
            }

        }

        /// <summary>
        /// An implementation of the SettingViewer interface with its Get methods for the SafetyLimiter service in version 3.2.
        /// </summary>
        [ImplementsService(Name = "SafetyLimiter", ID = 9, Version = "3.2", IsReleased = true)]
        public class SettingViewer_3_2 : FapiSettingViewer
        {
            /// <summary>
            /// Constructs a SettingViewer object.
            /// </summary>
            /// <param name="unknownStepCallback"> The callback to be called when an unknown step is encountered.</param>
            /// <param name="fapiRequest"> The fapi request object to be used for retrieving parameter values.</param>
            public SettingViewer_3_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // The viewer takes no builder, only the finished FapiRequest. Each accessor
                // repeats the service, number and type used by the Communication methods, so
                // values are found only for parameters the request read or wrote. The base
                // constructor receives the request first and the callback second, the reverse of
                // this constructor's own parameter order.
                this.ConfiguredHlaSafetyLimiterThresholdsForAppUseCase = new ReadOnlyStepVectorParameterAccessor<ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 8, FapiParameterType.ClientOutput), ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2.Steps), unknownStepCallback);
                this.ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase = new ReadOnlyStepVectorParameterAccessor<ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 7, FapiParameterType.ClientOutput), ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2.Steps), unknownStepCallback);
                this.GainTimeConstantAttack = new ReadOnlyStepParameterAccessor<GainTimeConstantAttackStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 3, FapiParameterType.ClientOutput), GainTimeConstantAttackStep_3_2.Steps), unknownStepCallback);
                this.GainTimeConstantRelease = new ReadOnlyStepParameterAccessor<GainTimeConstantReleaseStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 4, FapiParameterType.ClientOutput), GainTimeConstantReleaseStep_3_2.Steps), unknownStepCallback);
                // Checksums are exposed as numbers decoded with "ufix<24,0>", the same format the
                // formatted setters use. They are not exposed as steps, so no unknown-step
                // callback is passed to them.
                this.HlaSafetyLimiterChecksumForAppUseCase = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                this.HlaSafetyLimiterChecksumForTorronixUseCase = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                this.HlaSafetyLimiterThresholdsForAppUseCase = new ReadOnlyStepVectorParameterAccessor<HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 5, FapiParameterType.ProductInput), HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2.Steps), unknownStepCallback);
                this.HlaSafetyLimiterThresholdsForTorronixUseCase = new ReadOnlyStepVectorParameterAccessor<HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 2, FapiParameterType.ProductInput), HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2.Steps), unknownStepCallback);
                this.LevelTimeConstantAttack = new ReadOnlyStepParameterAccessor<LevelTimeConstantAttackStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 1, FapiParameterType.ClientOutput), LevelTimeConstantAttackStep_3_2.Steps), unknownStepCallback);
                this.LevelTimeConstantRelease = new ReadOnlyStepParameterAccessor<LevelTimeConstantReleaseStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 2, FapiParameterType.ClientOutput), LevelTimeConstantReleaseStep_3_2.Steps), unknownStepCallback);
                this.ReceiverTestModeEnabled = new ReadOnlyStepParameterAccessor<ReceiverTestModeEnabledStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 5, FapiParameterType.ClientOutput), ReceiverTestModeEnabledStep_3_2.Steps), unknownStepCallback);
                this.SafetyLimiterChecksum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // The checksum-valid flag uses the shared YesNoStep set instead of a step type
                // specific to this version. Values outside that step set go to
                // unknownStepCallback.
                this.SafetyLimiterChecksumValid = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 6, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                this.SafetyLimiterEnabled = new ReadOnlyStepParameterAccessor<SafetyLimiterEnabledStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 0, FapiParameterType.ClientOutput), SafetyLimiterEnabledStep_3_2.Steps), unknownStepCallback);
                // Vector accessors take the step type's Steps table and the callback, so elements
                // that do not match a known step are reported through unknownStepCallback.
                this.SafetyLimiterThresholds = new ReadOnlyStepVectorParameterAccessor<SafetyLimiterThresholdsStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 0, FapiParameterType.ClientInput), SafetyLimiterThresholdsStep_3_2.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Gets readonly accessor to the ConfiguredHlaSafetyLimiterThresholdsForAppUseCase  (no.8) parameter.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2> ConfiguredHlaSafetyLimiterThresholdsForAppUseCase { get; }


            /// <summary>
            /// Gets readonly accessor to the ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase  (no.7) parameter.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2> ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase { get; }


            /// <summary>
            /// Gets readonly accessor to the GainTimeConstantAttack  (no.3) parameter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<GainTimeConstantAttackStep_3_2> GainTimeConstantAttack { get; }


            /// <summary>
            /// Gets readonly accessor to the GainTimeConstantRelease  (no.4) parameter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<GainTimeConstantReleaseStep_3_2> GainTimeConstantRelease { get; }


            /// <summary>
            /// Gets readonly accessor to the HlaSafetyLimiterChecksumForAppUseCase  (no.4) parameter.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HlaSafetyLimiterChecksumForAppUseCase { get; }


            /// <summary>
            /// Gets readonly accessor to the HlaSafetyLimiterChecksumForTorronixUseCase  (no.3) parameter.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HlaSafetyLimiterChecksumForTorronixUseCase { get; }


            /// <summary>
            /// Gets readonly accessor to the HlaSafetyLimiterThresholdsForAppUseCase  (no.5) parameter.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2> HlaSafetyLimiterThresholdsForAppUseCase { get; }


            /// <summary>
            /// Gets readonly accessor to the HlaSafetyLimiterThresholdsForTorronixUseCase  (no.2) parameter.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2> HlaSafetyLimiterThresholdsForTorronixUseCase { get; }


            /// <summary>
            /// Gets readonly accessor to the LevelTimeConstantAttack  (no.1) parameter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<LevelTimeConstantAttackStep_3_2> LevelTimeConstantAttack { get; }


            /// <summary>
            /// Gets readonly accessor to the LevelTimeConstantRelease  (no.2) parameter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<LevelTimeConstantReleaseStep_3_2> LevelTimeConstantRelease { get; }


            /// <summary>
            /// Gets readonly accessor to the ReceiverTestModeEnabled  (no.5) parameter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ReceiverTestModeEnabledStep_3_2> ReceiverTestModeEnabled { get; }


            /// <summary>
            /// Gets readonly accessor to the SafetyLimiterChecksum  (no.1) parameter.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SafetyLimiterChecksum { get; }


            /// <summary>
            /// Gets readonly accessor to the SafetyLimiterChecksumValid  (no.6) parameter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> SafetyLimiterChecksumValid { get; }


            /// <summary>
            /// Gets readonly accessor to the SafetyLimiterEnabled  (no.0) parameter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<SafetyLimiterEnabledStep_3_2> SafetyLimiterEnabled { get; }


            /// <summary>
            /// Gets readonly accessor to the SafetyLimiterThresholds  (no.0) parameter.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<SafetyLimiterThresholdsStep_3_2> SafetyLimiterThresholds { get; }

        }
    }
}
