using System;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Extends the configuration-side ManualSteerableBeam type; this file adds the ID 49 / version
    /// 1.0 parameters, commands, requests and viewer.
    /// </summary>
    public class ManualSteerableBeam : FapiAccessLayer.ProductFapiConfiguration.ManualSteerableBeam
    {
        public ManualSteerableBeam()
        {
        }
		/// <summary>
		/// ID and version of ManualSteerableBeam
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("ManualSteerableBeam", 49, new Version("1.0"));

		/// <summary>
		/// Indexes are only unique within a parameter type: MsbmActive and MsbmAllowed both use
		/// index 0 but differ as ClientOutputStatus and ProductInput, so the type is part of every
		/// identity.
		/// </summary>
		public static class Parameters_1_0
		{
			/// <summary>
			/// The MsbmActive identifies whether Manual Steerable Beam mode is active.
			/// OFF = desired output beam direction is remote controlled by a mechanism other than this Manual Steerable Beam Service Location Module
			/// ON = Manual Steerable Beam mode is active and the Service Location Device, for this module, will steer the output beam in the desired direction
			///
			/// </summary>
            public static readonly FapiParameter MsbmActive =
				new FapiParameter(new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("ManualSteerableBeam", "MsbmActive"));

			/// <summary>
			/// Allow the Manual Steerable Beam mode
			///
			/// </summary>
            public static readonly FapiParameter MsbmAllowed =
				new FapiParameter(new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, FapiParameterType.ProductInput), 
					new NamedFapiParameterID("ManualSteerableBeam", "MsbmAllowed"));

			/// <summary>
			/// The MsbmAvailable describes whether manual steerable beam is available.
			///
			/// </summary>
            public static readonly FapiParameter MsbmAvailable =
				new FapiParameter(new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 2, FapiParameterType.ClientOutput), 
					new NamedFapiParameterID("ManualSteerableBeam", "MsbmAvailable"));

			/// <summary>
			/// The MsbmCurrentDirection identifies current output beam direction of the Service Location Device.
			/// If the output beam direction is in:
			/// - Manual Steerable Beam mode, then this attribute identifies the requested out beam direction
			/// - Service Location Device controlled by other than this Manual Steerable Beam Service Location Module, then this attribute identifies the output beam direction determined by a service location device other than this Manual Steerable Beam Service Location Module.
			///
			/// </summary>
            public static readonly FapiParameter MsbmCurrentDirection =
				new FapiParameter(new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 1, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("ManualSteerableBeam", "MsbmCurrentDirection"));

		}

		/// <summary>
		/// Builds command IDs and arguments without sending them; the Send methods in
		/// Communication_1_0 build the same values inline, so a change to one must be copied to the
		/// other.
		/// </summary>
		public static class Commands_1_0
		{
			/// <summary>
			/// The MsbmSetDirectionCommand identifies a requested user specified output beam direction.
			/// Causes the service location device to immediately move (or cause to be moved) the current output beam direction to the value specified by the parameter.
			///
			/// </summary>
			/// <param name="msbmDirection">The MsbmSetDirectionCommand identifies a requested user specified output beam direction.</param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MsbmSetDirectionCommand(double msbmDirection)
			{
				// The direction is encoded as ufix<9,0> in a 9-bit argument; the width 9 must
				// match the format and the 9-bit read in GetMsbmCurrentDirection.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<9,0>").ConvertDoubleToRawValue(msbmDirection), 9) })); 
			}

			/// <summary>
			/// The MsbmOffCommand disables  Manual Steerable Beam mode.
			///
			/// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MsbmOffCommand()
			{
                // The off command takes no arguments, so it is sent with an empty argument array.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 1), new FapiCommandParameters(new BinaryArgument[] { } )); 
			}
		}

        /// <summary>
        /// Name, ID and version are repeated as literals and must match the Service field.
        /// </summary>
        [ImplementsService(Name="ManualSteerableBeam", ID=49, Version="1.0", IsReleased=true)]
		public class Communication_1_0 : DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiCommunication
		{
            /// <summary>
            /// Each request method queues through the inherited RequestBuilder and returns this so
            /// calls can be chained.
            /// </summary>
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// The MsbmActive identifies whether Manual Steerable Beam mode is active.
            /// OFF = desired output beam direction is remote controlled by a mechanism other than this Manual Steerable Beam Service Location Module
            /// ON = Manual Steerable Beam mode is active and the Service Location Device, for this module, will steer the output beam in the desired direction
            ///
            /// </summary>
            public virtual Communication_1_0 GetMsbmActive()
			{
                // Width 1 for the on/off state; the viewer decodes this slot with
                // OnOffLowercaseStep.
                RequestBuilder.ReadScalar(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

            /// <summary>
            /// Allow the Manual Steerable Beam mode
            ///
            /// </summary>
            public virtual Communication_1_0 GetMsbmAllowed()
			{
                // Reads the same ProductInput index 0 slot that SetMsbmAllowed writes.
                RequestBuilder.ReadScalar(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, 1, FapiParameterType.ProductInput);
				return this;
			}

            /// <summary>
            /// Allow the Manual Steerable Beam mode
            ///
            /// </summary>
            public virtual Communication_1_0 SetMsbmAllowed (DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.YesNoLowercaseStep msbmAllowed)
			{
                // MsbmAllowed is the only beam parameter with a setter; the other three are
                // read-only outputs.
                RequestBuilder.WriteScalar(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, 1, FapiParameterType.ProductInput, msbmAllowed);
				return this;
			}

            /// <summary>
            /// The MsbmAvailable describes whether manual steerable beam is available.
            ///
            /// </summary>
            public virtual Communication_1_0 GetMsbmAvailable()
			{
                // Index 2 of ClientOutput; it shares YesNoLowercaseStep decoding with MsbmAllowed
                // but is a different parameter type.
                RequestBuilder.ReadScalar(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 2, 1, FapiParameterType.ClientOutput);
				return this;
			}

            /// <summary>
            /// The MsbmCurrentDirection identifies current output beam direction of the Service Location Device.
            /// If the output beam direction is in:
            /// - Manual Steerable Beam mode, then this attribute identifies the requested out beam direction
            /// - Service Location Device controlled by other than this Manual Steerable Beam Service Location Module, then this attribute identifies the output beam direction determined by a service location device other than this Manual Steerable Beam Service Location Module.
            ///
            /// </summary>
            public virtual Communication_1_0 GetMsbmCurrentDirection()
			{
                // Width 9 matches the ufix<9,0> format used to encode direction values, unlike the
                // 1-wide flags.
                RequestBuilder.ReadScalar(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 1, 9, FapiParameterType.ClientOutputStatus);
				return this;
			}

            /// <summary>
            /// The MsbmSetDirectionCommand identifies a requested user specified output beam direction.
            /// Causes the service location device to immediately move (or cause to be moved) the current output beam direction to the value specified by the parameter.
            ///
            /// </summary>
            /// <param name="msbmDirection">The MsbmSetDirectionCommand identifies a requested user specified output beam direction.</param>
            public virtual Communication_1_0 SendMsbmSetDirectionCommand(double msbmDirection)
			{
                // Same encoding as Commands_1_0.MsbmSetDirectionCommand; the double is converted
                // to a raw ufix<9,0> value before being packed into 9 bits.
                RequestBuilder.SendCommand(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<9,0>").ConvertDoubleToRawValue(msbmDirection), 9) })); 
				return this;
			}

            /// <summary>
            /// The MsbmOffCommand disables  Manual Steerable Beam mode.
            ///
            /// </summary>
            public virtual Communication_1_0 SendMsbmOffCommand()
			{
                // Command index 1, matching Commands_1_0.MsbmOffCommand and the MsbmOff viewer
                // accessor.
                RequestBuilder.SendCommand(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 1, new FapiCommandParameters(new BinaryArgument[] { } )); 
				return this;
			}
        }
        
        [ImplementsService(Name="ManualSteerableBeam", ID=49, Version="1.0", IsReleased=true)]
		public class SettingViewer_1_0 : DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSettingViewer
		{
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
                // Each accessor here must use the same index and type as its request in
                // Communication_1_0; a mismatch reads a different slot from the response.
                this.MsbmActive = new ReadOnlyStepParameterAccessor<DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.OnOffLowercaseStep>(new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, FapiParameterType.ClientOutputStatus), DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.OnOffLowercaseStep.Steps), unknownStepCallback);
                this.MsbmAllowed = new ReadOnlyStepParameterAccessor<DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.YesNoLowercaseStep>(new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, FapiParameterType.ProductInput), DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.YesNoLowercaseStep.Steps), unknownStepCallback);
                this.MsbmAvailable = new ReadOnlyStepParameterAccessor<DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.YesNoLowercaseStep>(new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 2, FapiParameterType.ClientOutput), DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.YesNoLowercaseStep.Steps), unknownStepCallback);
                // Direction is decoded as a number in ufix<9,0> rather than through a step list,
                // so unknownStepCallback is not used for it.
                this.MsbmCurrentDirection = new ReadOnlyNumberParameterAccessor(new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<9,0>")));
                // Command accessors use FapiParameterType.Command, so command index 1 here does
                // not collide with the parameters at index 1.
                this.MsbmOff = new ReadOnlyNumberCommandParameterAccessor(new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 1, FapiParameterType.Command)));
                this.MsbmSetDirection = new ReadOnlyNumberCommandParameterAccessor(new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.ManualSteerableBeam.Service.ID, 0, FapiParameterType.Command)));
				}

            /// <summary>
            /// The MsbmActive identifies whether Manual Steerable Beam mode is active.
            /// OFF = desired output beam direction is remote controlled by a mechanism other than this Manual Steerable Beam Service Location Module
            /// ON = Manual Steerable Beam mode is active and the Service Location Device, for this module, will steer the output beam in the desired direction
            ///
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> MsbmActive { get; private set; }

            /// <summary>
            /// Allow the Manual Steerable Beam mode
            ///
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> MsbmAllowed { get; private set; }

            /// <summary>
            /// The MsbmAvailable describes whether manual steerable beam is available.
            ///
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> MsbmAvailable { get; private set; }

            /// <summary>
            /// The MsbmCurrentDirection identifies current output beam direction of the Service Location Device.
            /// If the output beam direction is in:
            /// - Manual Steerable Beam mode, then this attribute identifies the requested out beam direction
            /// - Service Location Device controlled by other than this Manual Steerable Beam Service Location Module, then this attribute identifies the output beam direction determined by a service location device other than this Manual Steerable Beam Service Location Module.
            ///
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MsbmCurrentDirection { get; private set; }

            /// <summary>
            /// The MsbmOffCommand disables  Manual Steerable Beam mode.
            ///
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MsbmOff { get; private set; }

            /// <summary>
            /// The MsbmSetDirectionCommand identifies a requested user specified output beam direction.
            /// Causes the service location device to immediately move (or cause to be moved) the current output beam direction to the value specified by the parameter.
            ///
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MsbmSetDirection { get; private set; }

        }
    }
}
