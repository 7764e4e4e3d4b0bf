/*
 * Declares service 56, version 1.0, in three parts that must agree: static parameter and command
 * identifiers, a Communication class that queues reads, writes and a command on a request builder,
 * and a SettingViewer that exposes typed read-only values from a given FapiRequest. Each parameter
 * is addressed by the triple (service 56, index, parameter type). The same triple and bit width
 * are repeated as literals in every section, so a change to one parameter must be made in all of
 * them. Communication methods only add to the builder and return the same object so calls chain.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
   /// <summary>
   /// The base type has the same simple name but sits in another namespace. Inside this namespace
   /// the bare name would resolve to this class itself, so the fully qualified name is required.
   /// </summary>
   public class HearingAsAService : FapiAccessLayer.ProductFapiConfiguration.HearingAsAService
   {
      #region Service Declaration

         /// <summary>
         /// Name, ID 56 and version "1.0" here are repeated as literals in both ImplementsService
         /// attributes and in every numeric ID below. Nothing derives them from this field, so any
         /// change must be copied to each place by hand.
         /// </summary>
         public static readonly FapiServiceVersion Service = new FapiServiceVersion( "HearingAsAService", 56, new System.Version( "1.0" ) );

         #region Service Parameter Declaration

            /// <summary>
            /// An index is unique only together with its parameter type. HaaSAvailable and
            /// HaaSReminderTimerEnable both use index 0, and HaaSStatus and
            /// HaaSReminderTimerIntervalPeriod both use index 1. Any lookup by numeric ID must
            /// therefore compare the FapiParameterType as well as the index.
            /// </summary>
            public static class Parameters_1_0
            {
               #region Request/Response Parameters

                  #region HaaSAllowed
                     /// <summary>
                     /// HaaSAllowed
                     /// 
                     /// Refer to HaaSAllowed in HearingAsAService.xml for product-specific info.            
                     /// </summary>
                     public static readonly FapiParameter HaaSAllowed = new FapiParameter( new NumericFapiParameterID( 56, 4, FapiParameterType.ProductInput ), new NamedFapiParameterID( "HearingAsAService", "HaaSAllowed" ) );
                  #endregion HaaSAllowed

                  #region HaaSAvailable
                     /// <summary>
                     /// HaaSAvailable
                     /// 
                     /// Refer to HaaSAvailable in HearingAsAService.xml for product-specific info.            
                     /// </summary>
                     public static readonly FapiParameter HaaSAvailable = new FapiParameter( new NumericFapiParameterID( 56, 0, FapiParameterType.ClientOutput ), new NamedFapiParameterID( "HearingAsAService", "HaaSAvailable" ) );
                  #endregion HaaSAvailable

                  #region HaaSOperationTime
                     /// <summary>
                     /// HaaSOperationTime
                     /// 
                     /// Refer to HaaSOperationTime in HearingAsAService.xml for product-specific info.            
                     /// </summary>
                     public static readonly FapiParameter HaaSOperationTime = new FapiParameter( new NumericFapiParameterID( 56, 2, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "HearingAsAService", "HaaSOperationTime" ) );
                  #endregion HaaSOperationTime

                  #region HaaSReminderTimerEnable
                     /// <summary>
                     /// HaaSReminderTimerEnable
                     /// 
                     /// Refer to HaaSReminderTimerEnable in HearingAsAService.xml for product-specific info.            
                     /// </summary>
                     public static readonly FapiParameter HaaSReminderTimerEnable = new FapiParameter( new NumericFapiParameterID( 56, 0, FapiParameterType.ClientInput ), new NamedFapiParameterID( "HearingAsAService", "HaaSReminderTimerEnable" ) );
                  #endregion HaaSReminderTimerEnable

                  #region HaaSReminderTimerIntervalPeriod
                     /// <summary>
                     /// HaaSReminderTimerIntervalPeriod
                     /// 
                     /// Refer to HaaSReminderTimerIntervalPeriod in HearingAsAService.xml for product-specific info.            
                     /// </summary>
                     public static readonly FapiParameter HaaSReminderTimerIntervalPeriod = new FapiParameter( new NumericFapiParameterID( 56, 1, FapiParameterType.ClientInput ), new NamedFapiParameterID( "HearingAsAService", "HaaSReminderTimerIntervalPeriod" ) );
                  #endregion HaaSReminderTimerIntervalPeriod

                  #region HaaSReminderTimerLimitBeep
                     /// <summary>
                     /// HaaSReminderTimerLimitBeep
                     /// 
                     /// Refer to HaaSReminderTimerLimitBeep in HearingAsAService.xml for product-specific info.            
                     /// </summary>
                     public static readonly FapiParameter HaaSReminderTimerLimitBeep = new FapiParameter( new NumericFapiParameterID( 56, 2, FapiParameterType.ClientInput ), new NamedFapiParameterID( "HearingAsAService", "HaaSReminderTimerLimitBeep" ) );
                  #endregion HaaSReminderTimerLimitBeep

                  #region HaaSReminderTimerLimitMute
                     /// <summary>
                     /// HaaSReminderTimerLimitMute
                     /// 
                     /// Refer to HaaSReminderTimerLimitMute in HearingAsAService.xml for product-specific info.            
                     /// </summary>
                     public static readonly FapiParameter HaaSReminderTimerLimitMute = new FapiParameter( new NumericFapiParameterID( 56, 3, FapiParameterType.ClientInput ), new NamedFapiParameterID( "HearingAsAService", "HaaSReminderTimerLimitMute" ) );
                  #endregion HaaSReminderTimerLimitMute

                  #region HaaSStatus
                     /// <summary>
                     /// HaaSStatus
                     /// 
                     /// Refer to HaaSStatus in HearingAsAService.xml for product-specific info.            
                     /// </summary>
                     public static readonly FapiParameter HaaSStatus = new FapiParameter( new NumericFapiParameterID( 56, 1, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "HearingAsAService", "HaaSStatus" ) );
                  #endregion HaaSStatus

               #endregion
            }

         #endregion Service Parameter Declaration

         #region Service Command Declaration

            /// <summary>
            /// The command has its own ID type with no parameter type. Command 0 therefore does not
            /// collide with parameter index 0.
            /// </summary>
            public static class Commands_1_0
            {
               #region HaaSOperationTimerResetCommand
                  /// <summary>            
                  /// HaaSOperationTimerResetCommand
                  /// 
                  /// Refer to HaaSOperationTimerResetCommand in HearingAsAService.xml for product-specific info.            
                  /// </summary>
                  public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> HaaSOperationTimerResetCommand()
                  {
                     // Builds a fresh tuple and an empty FapiCommandParameters on every call,
                     // pairing command ID (56, 0) with no arguments. This is the same ID that
                     // SendHaaSOperationTimerResetCommand sends.
                     return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 56, 0 ), new FapiCommandParameters() );
                  }
               #endregion HaaSOperationTimerResetCommand
            }

         #endregion Service Command Declaration
      #endregion Service Declaration

      #region Communication
         /// <summary>
         /// Name, ID and Version must match Service above. IsReleased is false for this version.
         /// </summary>
         [ ImplementsService( Name = "HearingAsAService", ID = 56, Version = "1.0", IsReleased = false ) ]
         public class Communication_1_0 : FapiCommunication
         {
            #region Construction
               /// <summary>
               /// The methods below reach the builder through the RequestBuilder member of the base
               /// class, which receives the builder passed in here.
               /// </summary>
               public Communication_1_0( IFapiRequestBuilder fapiRequestBuilder )
                  : base( fapiRequestBuilder )
               {
               }
            #endregion Construction

            #region Request/Response Methods

               #region HaaSAllowed

                  /// <summary>
                  /// A getter does not return the parameter's value. It queues a read of (56, 4,
                  /// ProductInput) and returns this, so calls chain, as in
                  /// GetHaaSAllowed().GetHaaSStatus(). The third argument is the bit width and
                  /// matches the viewer's decoding: 1 bit for this two-step yes/no value.
                  /// </summary>
                  public virtual Communication_1_0 GetHaaSAllowed()
                  {
                     RequestBuilder.ReadScalar( 56, 4, 1, FapiParameterType.ProductInput );

                     return this;
                  }

                  /// <summary>
                  /// Writes the step value to the same triple and width as the getter, so a later
                  /// read of the same request sees this slot.
                  /// </summary>
                  public virtual Communication_1_0 SetHaaSAllowed( YesNoLowercaseStep haaSAllowed )
                  {
                     RequestBuilder.WriteScalar( 56, 4, 1, FapiParameterType.ProductInput, haaSAllowed );

                     return this;
                  }
               #endregion

               #region HaaSAvailable

                  /// <summary>
                  /// ClientOutput has only a getter here: the class offers no way to write this
                  /// value.
                  /// </summary>
                  public virtual Communication_1_0 GetHaaSAvailable()
                  {
                     RequestBuilder.ReadScalar( 56, 0, 1, FapiParameterType.ClientOutput );

                     return this;
                  }
               #endregion

               #region HaaSOperationTime

                  /// <summary>
                  /// The width of 32 matches the ufix&lt;32,0&gt; format the viewer uses for this
                  /// slot. There is no setter; the only way this class offers to reset the value is
                  /// SendHaaSOperationTimerResetCommand.
                  /// </summary>
                  public virtual Communication_1_0 GetHaaSOperationTime()
                  {
                     RequestBuilder.ReadScalar( 56, 2, 32, FapiParameterType.ClientOutputStatus );

                     return this;
                  }
               #endregion

               #region HaaSReminderTimerEnable

                  /// <summary>
                  /// Index 0 here is a ClientInput slot, distinct from the ClientOutput index 0
                  /// read by GetHaaSAvailable.
                  /// </summary>
                  public virtual Communication_1_0 GetHaaSReminderTimerEnable()
                  {
                     RequestBuilder.ReadScalar( 56, 0, 1, FapiParameterType.ClientInput );

                     return this;
                  }

                  public virtual Communication_1_0 SetHaaSReminderTimerEnable( EnabledDisabledStep haaSReminderTimerEnable )
                  {
                     // The 1-bit width fits the two steps of EnabledDisabledStep.
                     RequestBuilder.WriteScalar( 56, 0, 1, FapiParameterType.ClientInput, haaSReminderTimerEnable );

                     return this;
                  }
               #endregion

               #region HaaSReminderTimerIntervalPeriod

                  public virtual Communication_1_0 GetHaaSReminderTimerIntervalPeriod()
                  {
                     // The 9-bit width must match the ufix<9,0> format used by both setters and
                     // the viewer.
                     RequestBuilder.ReadScalar( 56, 1, 9, FapiParameterType.ClientInput );

                     return this;
                  }

                  public virtual Communication_1_0 SetHaaSReminderTimerIntervalPeriod( double haaSReminderTimerIntervalPeriod )
                  {
                     // The double is encoded through the ufix<9,0> number format: unsigned, 9
                     // integer bits and no fraction bits, so whole values 0 to 511 fit. For
                     // example, 300.0 is written as 300.
                     RequestBuilder.WriteScalar( 56, 1, 9, FapiParameterType.ClientInput, new NumberParameter( "ufix<9,0>" ), haaSReminderTimerIntervalPeriod );

                     return this;
                  }

                  public virtual Communication_1_0 SetRawHaaSReminderTimerIntervalPeriod( uint haaSReminderTimerIntervalPeriod )
                  {
                     // The raw variant skips the number format and writes the uint straight into
                     // the 9-bit slot. The caller must keep the value within 0 to 511 itself.
                     RequestBuilder.WriteRawScalar( 56, 1, 9, FapiParameterType.ClientInput, haaSReminderTimerIntervalPeriod );

                     return this;
                  }
               #endregion

               #region HaaSReminderTimerLimitBeep

                  public virtual Communication_1_0 GetHaaSReminderTimerLimitBeep()
                  {
                     // The width of 24 matches the ufix<24,0> format used by the setters and the
                     // viewer.
                     RequestBuilder.ReadScalar( 56, 2, 24, FapiParameterType.ClientInput );

                     return this;
                  }

                  public virtual Communication_1_0 SetHaaSReminderTimerLimitBeep( double haaSReminderTimerLimitBeep )
                  {
                     // Under ufix<24,0> the slot holds whole numbers 0 to 16,777,215. For example,
                     // 1000.0 is written as 1000.
                     RequestBuilder.WriteScalar( 56, 2, 24, FapiParameterType.ClientInput, new NumberParameter( "ufix<24,0>" ), haaSReminderTimerLimitBeep );

                     return this;
                  }

                  public virtual Communication_1_0 SetRawHaaSReminderTimerLimitBeep( uint haaSReminderTimerLimitBeep )
                  {
                     // Raw write of a uint with no format conversion. The caller must keep it
                     // within the 24-bit range.
                     RequestBuilder.WriteRawScalar( 56, 2, 24, FapiParameterType.ClientInput, haaSReminderTimerLimitBeep );

                     return this;
                  }
               #endregion

               #region HaaSReminderTimerLimitMute

                  public virtual Communication_1_0 GetHaaSReminderTimerLimitMute()
                  {
                     // The width of 8 matches the ufix<8,0> format used by the setters and the
                     // viewer.
                     RequestBuilder.ReadScalar( 56, 3, 8, FapiParameterType.ClientInput );

                     return this;
                  }

                  public virtual Communication_1_0 SetHaaSReminderTimerLimitMute( double haaSReminderTimerLimitMute )
                  {
                     // Under ufix<8,0> the slot holds whole numbers 0 to 255. For example, 12.0 is
                     // written as 12.
                     RequestBuilder.WriteScalar( 56, 3, 8, FapiParameterType.ClientInput, new NumberParameter( "ufix<8,0>" ), haaSReminderTimerLimitMute );

                     return this;
                  }

                  public virtual Communication_1_0 SetRawHaaSReminderTimerLimitMute( uint haaSReminderTimerLimitMute )
                  {
                     // Raw write with no format conversion. Values above 255 do not fit the 8-bit
                     // slot.
                     RequestBuilder.WriteRawScalar( 56, 3, 8, FapiParameterType.ClientInput, haaSReminderTimerLimitMute );

                     return this;
                  }
               #endregion

               #region HaaSStatus

                  public virtual Communication_1_0 GetHaaSStatus()
                  {
                     // Two bits give room for up to four status codes. The viewer decodes them
                     // through HaaSStatusStep_1_0, and there is no setter.
                     RequestBuilder.ReadScalar( 56, 1, 2, FapiParameterType.ClientOutputStatus );

                     return this;
                  }
               #endregion

            #endregion Request/Response Methods

            #region Command Methods

               #region HaaSOperationTimerResetCommand
                  /// <summary>
                  /// HaaSOperationTimerResetCommand
                  /// 
                  /// Refer to HaaSOperationTimerResetCommand in HearingAsAService.xml for product-specific info.            
                  /// </summary>
                  public virtual Communication_1_0 SendHaaSOperationTimerResetCommand()
                  {
                     // Queued on the builder like the reads and writes, using the same command ID
                     // (56, 0) as Commands_1_0.HaaSOperationTimerResetCommand, with no parameters.
                     RequestBuilder.SendCommand( 56, 0, new FapiCommandParameters() );
                     return this;
                  }
               #endregion

            #endregion
         }
      #endregion Communication

      #region Setting Viewer

         /// <summary>
         /// Must carry the same Name, ID and Version as the Communication attribute and Service, so
         /// the viewer pairs with requests built for this version.
         /// </summary>
         [ ImplementsService( Name = "HearingAsAService", ID = 56, Version = "1.0", IsReleased = false ) ]
         public class SettingViewer_1_0 : FapiSettingViewer
         {
            #region Construction
               /// <summary>
               /// The constructor takes the callback first, but the base constructor takes the
               /// request first, so the arguments are swapped on purpose in the base call. Every
               /// accessor is built here over the same fapiRequest.
               /// </summary>
               public SettingViewer_1_0( IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest )
                  : base( fapiRequest, unknownStepCallback )
               {
                  // Step accessors receive unknownStepCallback, which is handed values outside the
                  // given Steps list. The number accessors built below are not given the callback.
                  HaaSAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 4, FapiParameterType.ProductInput ), YesNoLowercaseStep.Steps ), unknownStepCallback );
                  HaaSAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 0, FapiParameterType.ClientOutput ), YesNoLowercaseStep.Steps ), unknownStepCallback );
                  // ufix<32,0> must agree with the width of 32 in GetHaaSOperationTime, or the
                  // stored bits are decoded wrongly.
                  HaaSOperationTime = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 2, FapiParameterType.ClientOutputStatus ), new NumberParameter( "ufix<32,0>" ) ) );
                  HaaSReminderTimerEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 0, FapiParameterType.ClientInput ), EnabledDisabledStep.Steps ), unknownStepCallback );
                  // Decodes the 9-bit slot written by SetHaaSReminderTimerIntervalPeriod and
                  // SetRawHaaSReminderTimerIntervalPeriod.
                  HaaSReminderTimerIntervalPeriod = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 1, FapiParameterType.ClientInput ), new NumberParameter( "ufix<9,0>" ) ) );
                  HaaSReminderTimerLimitBeep = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 2, FapiParameterType.ClientInput ), new NumberParameter( "ufix<24,0>" ) ) );
                  HaaSReminderTimerLimitMute = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 3, FapiParameterType.ClientInput ), new NumberParameter( "ufix<8,0>" ) ) );
                  // The only accessor that uses the HaaSStatusStep_1_0 step list. It reads the
                  // 2-bit slot queued by GetHaaSStatus.
                  HaaSStatus = new ReadOnlyStepParameterAccessor<HaaSStatusStep_1_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 1, FapiParameterType.ClientOutputStatus ), HaaSStatusStep_1_0.Steps ), unknownStepCallback );
                  // Addresses the command by index 0 with FapiParameterType.Command and no number
                  // format. This keeps it apart from the parameter slots that also use index 0.
                  HaaSOperationTimerReset = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 56, 0, FapiParameterType.Command ) ) );
               }
            #endregion Construction

            #region Parameter Accessors

               #region HaaSAllowed

                  /// <summary>
                  /// Like every accessor below, the setter is private and assigned only in the
                  /// constructor, so the property stays fixed for the viewer's lifetime. It is
                  /// virtual so subclasses can override it.
                  /// </summary>
                  public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> HaaSAllowed { get; private set; }
               #endregion

               #region HaaSAvailable

                  public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> HaaSAvailable { get; private set; }
               #endregion

               #region HaaSOperationTime

                  public virtual ReadOnlyNumberParameterAccessor HaaSOperationTime { get; private set; }
               #endregion

               #region HaaSReminderTimerEnable

                  public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> HaaSReminderTimerEnable { get; private set; }
               #endregion

               #region HaaSReminderTimerIntervalPeriod

                  public virtual ReadOnlyNumberParameterAccessor HaaSReminderTimerIntervalPeriod { get; private set; }
               #endregion

               #region HaaSReminderTimerLimitBeep

                  public virtual ReadOnlyNumberParameterAccessor HaaSReminderTimerLimitBeep { get; private set; }
               #endregion

               #region HaaSReminderTimerLimitMute

                  public virtual ReadOnlyNumberParameterAccessor HaaSReminderTimerLimitMute { get; private set; }
               #endregion

               #region HaaSStatus

                  public virtual ReadOnlyStepParameterAccessor<HaaSStatusStep_1_0> HaaSStatus { get; private set; }
               #endregion

               #region HaaSOperationTimerReset

                  /// <summary>
                  /// Exposes the reset command sent by SendHaaSOperationTimerResetCommand, read
                  /// from the same request as the parameter accessors above.
                  /// </summary>
                  public virtual ReadOnlyNumberCommandParameterAccessor HaaSOperationTimerReset { get; private set; }
               #endregion

            #endregion
         }
      #endregion Setting Viewer
   }
}
