using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// This factory class provides service access for "UserConfigurableFeatures" service.
    /// </summary>
    public partial class UserConfigurableFeatures : FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures
    {
        /// <summary>
        /// Constructor of the factory
        /// </summary>
        public UserConfigurableFeatures() : base() { }

        /// <summary>
        /// Name, ID and latest version of the "UserConfigurableFeatures" service.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("UserConfigurableFeatures", 35U, new Version("3.2"));

        #region Parameters

        /// <summary>
        /// FapiParameter definitions for "UserConfigurableFeatures" service, version "2.5".
        /// </summary>
        public static class Parameters_2_5
        {
            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.ConfiguredScResetPosition"
            /// </summary>
            public static readonly FapiParameter ConfiguredScResetPosition = new FapiParameter(new NumericFapiParameterID(35U, 5U, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserConfigurableFeatures", "ConfiguredScResetPosition"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.ConfiguredScShape"
            /// </summary>
            public static readonly FapiParameter ConfiguredScShape = new FapiParameter(new NumericFapiParameterID(35U, 6U, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserConfigurableFeatures", "ConfiguredScShape"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.ConfiguredTinnitusVcResetPosition"
            /// </summary>
            public static readonly FapiParameter ConfiguredTinnitusVcResetPosition = new FapiParameter(new NumericFapiParameterID(35U, 7U, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserConfigurableFeatures", "ConfiguredTinnitusVcResetPosition"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.ConfiguredVcResetPosition"
            /// </summary>
            public static readonly FapiParameter ConfiguredVcResetPosition = new FapiParameter(new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserConfigurableFeatures", "ConfiguredVcResetPosition"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.CrosVcEnable"
            /// </summary>
            public static readonly FapiParameter CrosVcEnable = new FapiParameter(new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientInput), new NamedFapiParameterID("UserConfigurableFeatures", "CrosVcEnable"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.CurrentScPosition"
            /// </summary>
            public static readonly FapiParameter CurrentScPosition = new FapiParameter(new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("UserConfigurableFeatures", "CurrentScPosition"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.CurrentTinVcPosition"
            /// </summary>
            public static readonly FapiParameter CurrentTinVcPosition = new FapiParameter(new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("UserConfigurableFeatures", "CurrentTinVcPosition"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.CurrentVcPosition"
            /// </summary>
            public static readonly FapiParameter CurrentVcPosition = new FapiParameter(new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("UserConfigurableFeatures", "CurrentVcPosition"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.FirmwareStandbyState"
            /// </summary>
            public static readonly FapiParameter FirmwareStandbyState = new FapiParameter(new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("UserConfigurableFeatures", "FirmwareStandbyState"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.OverrideResetVcPositionTo100Percent"
            /// </summary>
            public static readonly FapiParameter OverrideResetVcPositionTo100Percent = new FapiParameter(new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientInput), new NamedFapiParameterID("UserConfigurableFeatures", "OverrideResetVcPositionTo100Percent"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.ScRange"
            /// </summary>
            public static readonly FapiParameter ScRange = new FapiParameter(new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientInput), new NamedFapiParameterID("UserConfigurableFeatures", "ScRange"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.TinVcRange"
            /// </summary>
            public static readonly FapiParameter TinVcRange = new FapiParameter(new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientInput), new NamedFapiParameterID("UserConfigurableFeatures", "TinVcRange"));

            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.VcRange"
            /// </summary>
            public static readonly FapiParameter VcRange = new FapiParameter(new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientInput), new NamedFapiParameterID("UserConfigurableFeatures", "VcRange"));
        }
        #endregion
        #region Commands

        /// <summary>
        /// FapiCommand definitions for "UserConfigurableFeatures" service, version "2.5".
        /// </summary>
        public static class Commands_2_5
        {
            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SideLookNarrowFocusBackCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SideLookNarrowFocusBackCommand()
            {
                // Only builds the command ID and parameter block; nothing is added to a request
                // here. Command number 0 has to stay equal to the number
                // SendSideLookNarrowFocusBackCommand sends and the Command-type accessor
                // SideLookNarrowFocusBack in SettingViewer_2_5 reads.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 0U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SideLookNarrowFocusFrontCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SideLookNarrowFocusFrontCommand()
            {
                // Number 1 with an empty block. The five SideLookNarrowFocus commands take numbers
                // 0 to 4 in the order Back, Front, Left, Right, Off. Renumbering one means
                // changing its Send method and its viewer accessor as well.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 1U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SideLookNarrowFocusLeftCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SideLookNarrowFocusLeftCommand()
            {
                // An empty FapiCommandParameters is still created rather than passing null, so
                // every tuple from this class carries a parameter block, even for argument-free
                // commands such as number 2.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 2U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SideLookNarrowFocusRightCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SideLookNarrowFocusRightCommand()
            {
                // Number 3. Like the other focus directions it takes no arguments, so the command
                // number alone selects the action.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 3U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SideLookNarrowFocusOffCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SideLookNarrowFocusOffCommand()
            {
                // Number 4 is the last of the argument-free focus group. SetIntelliZoom1D follows
                // at 5.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 4U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetIntelliZoom1DCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetIntelliZoom1DCommand(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.CommandInput_IntelliZoomValueStep_2_5 intelliZoomValue)
            {
                // The argument is the step's ID cast to UInt32, not a converted number, and it is
                // written with width 4. Because the parameter type is
                // CommandInput_IntelliZoomValueStep_2_5, steps from other service versions cannot
                // reach a 2.5 command.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 5U),
                new FapiCommandParameters
                (
                    new BinaryArgument((UInt32)intelliZoomValue.ID, 4U)
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetCrosVcVolumeForAllHpCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetCrosVcVolumeForAllHpCommand(double crosVcHp1, double crosVcHp2, double crosVcHp3, double crosVcHp4, double crosVcHp5, double crosVcHp6)
            {
                // Six ufix<4,0> values, each written with width 4, in order crosVcHp1 to
                // crosVcHp6. Only their position in the block tells them apart, so the argument
                // order must not be shuffled. A separate NumberParameter is created for each
                // conversion.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 6U),
                new FapiCommandParameters
                (
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp1), 4U),
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp2), 4U),
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp3), 4U),
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp4), 4U),
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp5), 4U),
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp6), 4U)
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetActiveHearingProgramCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetActiveHearingProgramCommand(double hearingProgram, YesNoStep doNotBeep1)
            {
                // Two arguments in fixed order: the program as a ufix<4,0> value of width 4, then
                // the doNotBeep1 step ID of width 1. The sound balance, tinnitus noiser and volume
                // commands use the same number-then-flag layout.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 7U),
                new FapiCommandParameters
                (
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(hearingProgram), 4U),
                    new BinaryArgument((UInt32)doNotBeep1.ID, 1U)
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetSoundBalancePositionCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep doNotBeep2)
            {
                // Number 8 uses the same layout as SetActiveHearingProgramCommand: the position
                // converted with ufix<4,0> at width 4, followed by the doNotBeep2 ID at width 1.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 8U),
                new FapiCommandParameters
                (
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(soundBalancePosition), 4U),
                    new BinaryArgument((UInt32)doNotBeep2.ID, 1U)
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetTinnitusNoiserVolumePositionCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep doNotBeep3)
            {
                // Number 9 sends the tinnitus noiser position at width 4, then doNotBeep3 at width
                // 1. Swapping the two would put the flag where the position is expected.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 9U),
                new FapiCommandParameters
                (
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(tinnitusNoiserVolumePosition), 4U),
                    new BinaryArgument((UInt32)doNotBeep3.ID, 1U)
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetVolumePositionCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetVolumePositionCommand(double volumePosition, YesNoStep doNotBeep4)
            {
                // Number 10 sends the volume position at width 4, then doNotBeep4 at width 1.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 10U),
                new FapiCommandParameters
                (
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(volumePosition), 4U),
                    new BinaryArgument((UInt32)doNotBeep4.ID, 1U)
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.GotoStandbyCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> GotoStandbyCommand(YesNoStep doNotBeep5)
            {
                // Standby carries no value, only the doNotBeep5 step ID at width 1, so the block
                // holds a single argument.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 11U),
                new FapiCommandParameters
                (
                    new BinaryArgument((UInt32)doNotBeep5.ID, 1U)
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.BlockHpChangeCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> BlockHpChangeCommand()
            {
                // Blocking and unblocking are two argument-free commands, 12 and 13, rather than
                // one command with a flag. Sending one does not imply the other.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 12U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.UnblockHpChangeCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnblockHpChangeCommand()
            {
                // Number 13 is the highest command number in version 2.5. The viewer's
                // UnblockHpChange accessor uses the same number.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 13U),
                new FapiCommandParameters
                (
                ));
            }
        }
        #endregion
        #region Communication

        /// <summary>
        /// Defines <see cref="FapiCommunication"/> for "UserConfigurableFeatures" service, version "2.5".
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 35U, Version = "2.5", IsReleased = true)]
        public class Communication_2_5 : FapiCommunication
        {
            /// <summary>
            /// Constructor of the <see cref="FapiCommunication"/>.
            /// </summary>
            public Communication_2_5(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder) { }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredScResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetConfiguredScResetPosition()
            {
                // Adds the read to the request being built, using service 35, parameter 5, width 4
                // and type ClientOutput. Width 4 goes with the ufix<4,0> format that
                // SettingViewer_2_5 uses to decode this value. This class has no Set method for
                // ClientOutput parameters.
                RequestBuilder.ReadScalar(35U, 5U, 4U, FapiParameterType.ClientOutput);
                // Returning this lets reads, writes and commands be chained onto the same request.
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredScShape".
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetConfiguredScShape()
            {
                // Width 3 here, unlike the width-4 number reads. The value is a step, and the
                // viewer decodes it against ConfiguredScShapeStep_2_5.Steps.
                RequestBuilder.ReadScalar(35U, 6U, 3U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredTinnitusVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetConfiguredTinnitusVcResetPosition()
            {
                // Parameter 7 of type ClientOutput, width 4. It is read-only like the other
                // configured reset positions.
                RequestBuilder.ReadScalar(35U, 7U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetConfiguredVcResetPosition()
            {
                // Parameter number 4 is also used by OverrideResetVcPositionTo100Percent, but as
                // ClientInput. Number and type together select the parameter, so the type argument
                // cannot be changed on its own.
                RequestBuilder.ReadScalar(35U, 4U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.CrosVcEnable'.
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetCrosVcEnable()
            {
                // Number 3 with type ClientInput is CrosVcEnable; the same number with
                // ClientOutputStatus is CurrentScPosition. Width 1 goes with the on/off value.
                RequestBuilder.ReadScalar(35U, 3U, 1U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.CrosVcEnable'.
            /// </summary>
            /// <param name="crosVcEnable">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SetCrosVcEnable(OnOffLowercaseStep crosVcEnable)
            {
                // Uses exactly the number, width and type of GetCrosVcEnable, so the written value
                // is the one read back. The argument is OnOffLowercaseStep, the same step type the
                // viewer decodes this parameter with, not OnOffStep.
                RequestBuilder.WriteScalar(35U, 3U, 1U, FapiParameterType.ClientInput, crosVcEnable);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentScPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetCurrentScPosition()
            {
                // Type ClientOutputStatus, width 4. Status values are only read; this class offers
                // no Set counterpart.
                RequestBuilder.ReadScalar(35U, 3U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentTinVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetCurrentTinVcPosition()
            {
                // Parameter 2 of ClientOutputStatus, width 4. It is a different parameter from
                // TinVcRange, which is parameter 1 of ClientInput.
                RequestBuilder.ReadScalar(35U, 2U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetCurrentVcPosition()
            {
                // Parameter 1 of ClientOutputStatus, width 4. It shares its number with
                // TinVcRange, which is ClientInput.
                RequestBuilder.ReadScalar(35U, 1U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.FirmwareStandbyState".
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetFirmwareStandbyState()
            {
                // Width 1. The viewer decodes this with OnOffStep, unlike CrosVcEnable, which uses
                // OnOffLowercaseStep.
                RequestBuilder.ReadScalar(35U, 0U, 1U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.OverrideResetVcPositionTo100Percent'.
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetOverrideResetVcPositionTo100Percent()
            {
                // Parameter 4, ClientInput, width 1. It shares its number with
                // ConfiguredVcResetPosition, which is ClientOutput.
                RequestBuilder.ReadScalar(35U, 4U, 1U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.OverrideResetVcPositionTo100Percent'.
            /// </summary>
            /// <param name="overrideResetVcPositionTo100Percent">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SetOverrideResetVcPositionTo100Percent(YesNoStep overrideResetVcPositionTo100Percent)
            {
                // Writes a YesNoStep at width 1. Number, width and type mirror
                // GetOverrideResetVcPositionTo100Percent.
                RequestBuilder.WriteScalar(35U, 4U, 1U, FapiParameterType.ClientInput, overrideResetVcPositionTo100Percent);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.ScRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetScRange()
            {
                // Width 3, the same as the other range parameters and ConfiguredScShape, all of
                // which are step-valued.
                RequestBuilder.ReadScalar(35U, 2U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.ScRange'.
            /// </summary>
            /// <param name="scRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SetScRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_2_5 scRange)
            {
                // Only ScRangeStep_2_5 values are accepted, so a step defined for another service
                // version cannot be written through this class.
                RequestBuilder.WriteScalar(35U, 2U, 3U, FapiParameterType.ClientInput, scRange);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.TinVcRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetTinVcRange()
            {
                // Parameter 1, ClientInput, width 3.
                RequestBuilder.ReadScalar(35U, 1U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.TinVcRange'.
            /// </summary>
            /// <param name="tinVcRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SetTinVcRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_2_5 tinVcRange)
            {
                // Takes TinVcRangeStep_2_5. Number, width and type mirror GetTinVcRange, so the
                // write lands in the slot that is read.
                RequestBuilder.WriteScalar(35U, 1U, 3U, FapiParameterType.ClientInput, tinVcRange);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.VcRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 GetVcRange()
            {
                // Parameter 0, ClientInput, width 3. Number 0 of ClientOutputStatus is
                // FirmwareStandbyState, a different parameter.
                RequestBuilder.ReadScalar(35U, 0U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.VcRange'.
            /// </summary>
            /// <param name="vcRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SetVcRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_2_5 vcRange)
            {
                // Takes VcRangeStep_2_5 and writes to the same number, width and type that
                // GetVcRange reads.
                RequestBuilder.WriteScalar(35U, 0U, 3U, FapiParameterType.ClientInput, vcRange);
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSideLookNarrowFocusBackCommand()
            {
                // Same command number and empty block as
                // Commands_2_5.SideLookNarrowFocusBackCommand. The two are built separately, so a
                // change to one has to be repeated in the other.
                RequestBuilder.SendCommand(35U, 0U, new FapiCommandParameters(
                ));
                // The returned instance holds the same request builder, so the next chained call
                // adds to the same request.
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSideLookNarrowFocusFrontCommand()
            {
                // Command 1 with no arguments, matching
                // Commands_2_5.SideLookNarrowFocusFrontCommand.
                RequestBuilder.SendCommand(35U, 1U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSideLookNarrowFocusLeftCommand()
            {
                // Command 2 with no arguments, matching
                // Commands_2_5.SideLookNarrowFocusLeftCommand.
                RequestBuilder.SendCommand(35U, 2U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSideLookNarrowFocusRightCommand()
            {
                // Command 3 with no arguments, matching
                // Commands_2_5.SideLookNarrowFocusRightCommand.
                RequestBuilder.SendCommand(35U, 3U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSideLookNarrowFocusOffCommand()
            {
                // Command 4 with no arguments, matching
                // Commands_2_5.SideLookNarrowFocusOffCommand.
                RequestBuilder.SendCommand(35U, 4U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <param name="intelliZoomValue">Value step to send in the command.</param>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSetIntelliZoom1DCommand(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.CommandInput_IntelliZoomValueStep_2_5 intelliZoomValue)
            {
                // Sends the step ID at width 4, exactly as Commands_2_5.SetIntelliZoom1DCommand
                // builds it.
                RequestBuilder.SendCommand(35U, 5U, new FapiCommandParameters(
                new BinaryArgument((UInt32)intelliZoomValue.ID, 4U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSetCrosVcVolumeForAllHpCommand(double crosVcHp1, double crosVcHp2, double crosVcHp3, double crosVcHp4, double crosVcHp5, double crosVcHp6)
            {
                // The block layout must match Commands_2_5.SetCrosVcVolumeForAllHpCommand: six
                // ufix<4,0> values at width 4, with crosVcHp1 first.
                RequestBuilder.SendCommand(35U, 6U, new FapiCommandParameters(
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp1), 4U),
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp2), 4U),
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp3), 4U),
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp4), 4U),
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp5), 4U),
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVcHp6), 4U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSetActiveHearingProgramCommand(double hearingProgram, YesNoStep doNotBeep1)
            {
                // Program number first at width 4, then doNotBeep1 at width 1. Order and widths
                // repeat those of the static builder for command 7.
                RequestBuilder.SendCommand(35U, 7U, new FapiCommandParameters(
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(hearingProgram), 4U),
                new BinaryArgument((UInt32)doNotBeep1.ID, 1U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep doNotBeep2)
            {
                // Command 8: position at width 4, then doNotBeep2 at width 1.
                RequestBuilder.SendCommand(35U, 8U, new FapiCommandParameters(
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(soundBalancePosition), 4U),
                new BinaryArgument((UInt32)doNotBeep2.ID, 1U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep doNotBeep3)
            {
                // Command 9: position at width 4, then doNotBeep3 at width 1.
                RequestBuilder.SendCommand(35U, 9U, new FapiCommandParameters(
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(tinnitusNoiserVolumePosition), 4U),
                new BinaryArgument((UInt32)doNotBeep3.ID, 1U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendSetVolumePositionCommand(double volumePosition, YesNoStep doNotBeep4)
            {
                // Command 10: position at width 4, then doNotBeep4 at width 1.
                RequestBuilder.SendCommand(35U, 10U, new FapiCommandParameters(
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(volumePosition), 4U),
                new BinaryArgument((UInt32)doNotBeep4.ID, 1U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendGotoStandbyCommand(YesNoStep doNotBeep5)
            {
                // Command 11 carries only doNotBeep5 at width 1.
                RequestBuilder.SendCommand(35U, 11U, new FapiCommandParameters(
                new BinaryArgument((UInt32)doNotBeep5.ID, 1U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendBlockHpChangeCommand()
            {
                // Command 12 takes no arguments. It pairs with SendUnblockHpChangeCommand on 13.
                RequestBuilder.SendCommand(35U, 12U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_2_5"/> instance.</returns>
            public virtual Communication_2_5 SendUnblockHpChangeCommand()
            {
                // Command 13 takes no arguments.
                RequestBuilder.SendCommand(35U, 13U, new FapiCommandParameters(
                ));
                return this;
            }
        }
        #endregion
        #region SettingViewer

        /// <summary>
        /// Defines <see cref="FapiSettingViewer"/> for "UserConfigurableFeatures" service, version "2.5".
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 35U, Version = "2.5", IsReleased = true)]
        public class SettingViewer_2_5 : FapiSettingViewer
        {
            /// <summary>
            /// Constructor of the <see cref="FapiSettingViewer"/>.
            /// </summary>
            public SettingViewer_2_5(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Passes fapiRequest and unknownStepCallback to the base in the reverse of this
                // constructor's own parameter order. Each accessor is bound to fapiRequest and
                // pairs a numeric ID with the format or step list used to decode it. Here that is
                // parameter 5, ClientOutput, decoded as ufix<4,0>.
                ConfiguredScResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 5U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // Step accessors receive unknownStepCallback; number and command accessors do not,
                // so only step-valued parameters are given it. ConfiguredScShapeStep_2_5.Steps is
                // the step set of this version.
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_2_5>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 6U, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_2_5.Steps), unknownStepCallback);
                // Parameter 7, ClientOutput, decoded as ufix<4,0>.
                ConfiguredTinnitusVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 7U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // Parameter 4, ClientOutput. The ClientInput parameter 4 further down is a
                // different value with a different decoder.
                ConfiguredVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // Decoded with OnOffLowercaseStep, the same type SetCrosVcEnable writes.
                CrosVcEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // In version 2.5, CurrentScPosition is decoded as ufix<4,0>, like the other
                // positions.
                CurrentScPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Parameter 2, ClientOutputStatus, decoded as ufix<4,0>.
                CurrentTinVcPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Parameter 1, ClientOutputStatus, decoded as ufix<4,0>.
                CurrentVcPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Uses OnOffStep rather than OnOffLowercaseStep; the two step sets are separate
                // types.
                FirmwareStandbyState = new ReadOnlyStepParameterAccessor<OnOffStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientOutputStatus), OnOffStep.Steps), unknownStepCallback);
                // YesNoStep, matching the type SetOverrideResetVcPositionTo100Percent accepts.
                OverrideResetVcPositionTo100Percent = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // ScRangeStep_2_5.Steps, the same versioned type that SetScRange takes.
                ScRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_2_5>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_2_5.Steps), unknownStepCallback);
                // TinVcRangeStep_2_5.Steps, the same versioned type that SetTinVcRange takes.
                TinVcRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_2_5>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_2_5.Steps), unknownStepCallback);
                // VcRangeStep_2_5.Steps, the same versioned type that SetVcRange takes.
                VcRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_2_5>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_2_5.Steps), unknownStepCallback);
                // Command accessors are assigned in name order, not by number, so check each
                // number against its command rather than by position. BlockHpChange is command 12,
                // type Command, with no format or step list.
                BlockHpChange = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 12U, FapiParameterType.Command)));
                // GotoStandby is command 11.
                GotoStandby = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 11U, FapiParameterType.Command)));
                // SetActiveHearingProgram is command 7.
                SetActiveHearingProgram = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 7U, FapiParameterType.Command)));
                // SetCrosVcVolumeForAllHp is command 6.
                SetCrosVcVolumeForAllHp = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 6U, FapiParameterType.Command)));
                // SetIntelliZoom1D is command 5.
                SetIntelliZoom1D = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 5U, FapiParameterType.Command)));
                // SetSoundBalancePosition is command 8.
                SetSoundBalancePosition = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 8U, FapiParameterType.Command)));
                // SetTinnitusNoiserVolumePosition is command 9.
                SetTinnitusNoiserVolumePosition = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 9U, FapiParameterType.Command)));
                // SetVolumePosition is command 10.
                SetVolumePosition = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 10U, FapiParameterType.Command)));
                // SideLookNarrowFocusBack is command 0.
                SideLookNarrowFocusBack = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 0U, FapiParameterType.Command)));
                // SideLookNarrowFocusFront is command 1.
                SideLookNarrowFocusFront = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 1U, FapiParameterType.Command)));
                // SideLookNarrowFocusLeft is command 2.
                SideLookNarrowFocusLeft = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 2U, FapiParameterType.Command)));
                // Off comes before Right here only because of name order. Off is command 4, and
                // Right, below it, is 3.
                SideLookNarrowFocusOff = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 4U, FapiParameterType.Command)));
                // SideLookNarrowFocusRight is command 3.
                SideLookNarrowFocusRight = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 3U, FapiParameterType.Command)));
                // UnblockHpChange is command 13.
                UnblockHpChange = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 13U, FapiParameterType.Command)));
            }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.ConfiguredScResetPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredScResetPosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.ConfiguredScShape".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_2_5> ConfiguredScShape { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.ConfiguredTinnitusVcResetPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredTinnitusVcResetPosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.ConfiguredVcResetPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredVcResetPosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.CrosVcEnable".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> CrosVcEnable { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.CurrentScPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CurrentScPosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.CurrentTinVcPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CurrentTinVcPosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.CurrentVcPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CurrentVcPosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.FirmwareStandbyState".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> FirmwareStandbyState { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.OverrideResetVcPositionTo100Percent".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> OverrideResetVcPositionTo100Percent { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.ScRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_2_5> ScRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.TinVcRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_2_5> TinVcRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.VcRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_2_5> VcRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.BlockHpChange".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor BlockHpChange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.GotoStandby".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor GotoStandby { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SetActiveHearingProgram".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetActiveHearingProgram { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SetCrosVcVolumeForAllHp".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetCrosVcVolumeForAllHp { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SetIntelliZoom1D".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetIntelliZoom1D { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SetSoundBalancePosition".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetSoundBalancePosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SetTinnitusNoiserVolumePosition".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetTinnitusNoiserVolumePosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SetVolumePosition".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetVolumePosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SideLookNarrowFocusBack".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusBack { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SideLookNarrowFocusFront".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusFront { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SideLookNarrowFocusLeft".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusLeft { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SideLookNarrowFocusOff".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusOff { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.SideLookNarrowFocusRight".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusRight { get; private set; }

            /// <summary>
            /// Contains the viewed settings for command "UserConfigurableFeatures.UnblockHpChange".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UnblockHpChange { get; private set; }
        }
        #endregion
    }
}
