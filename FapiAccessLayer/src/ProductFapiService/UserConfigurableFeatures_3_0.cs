using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// This factory class provides service access for "UserConfigurableFeatures" service.
    /// </summary>
    public partial class UserConfigurableFeatures : FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures
    {
        #region Parameters

        /// <summary>
        /// FapiParameter definitions for "UserConfigurableFeatures" service, version "3.0".
        /// </summary>
        public static class Parameters_3_0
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
        /// FapiCommand definitions for "UserConfigurableFeatures" service, version "3.0".
        /// </summary>
        public static class Commands_3_0
        {
            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SideLookNarrowFocusBackCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SideLookNarrowFocusBackCommand()
            {
                // Returns the command ID and an empty block without touching any request. Command
                // 0 must stay equal to the number used by SendSideLookNarrowFocusBackCommand and
                // by the SideLookNarrowFocusBack accessor of SettingViewer_3_0.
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
                // Number 1 with no arguments. Back, Front, Left, Right and Off hold 0 to 4 in that
                // order, the same numbering as version 2.5.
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
                // An empty FapiCommandParameters is passed rather than null, so the tuple always
                // carries a block, even for number 2.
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
                // Number 3. Only the command number selects this focus direction.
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
                // Number 4 closes the argument-free focus group. SetIntelliZoom1D follows at 5.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 4U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetIntelliZoom1DCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetIntelliZoom1DCommand(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.CommandInput_IntelliZoomValueStep_3_0 intelliZoomValue)
            {
                // Sends the step's ID cast to UInt32 at width 4, not a converted number. The
                // argument type is CommandInput_IntelliZoomValueStep_3_0, which keeps steps of
                // other versions out of a 3.0 command.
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
                // Six ufix<4,0> values at width 4 each, crosVcHp1 first. Position in the block is
                // the only thing that tells them apart, so the argument order is part of the
                // format. A new NumberParameter is created per value.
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
                // Program number as ufix<4,0> at width 4, then the doNotBeep1 step ID at width 1.
                // The three set-position commands that follow use the same number-then-flag order.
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
                // Number 8: position at width 4, then doNotBeep2 at width 1.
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
                // Number 9: tinnitus noiser position at width 4, then doNotBeep3 at width 1.
                // Reversing them would place the flag where the position belongs.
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
                // Number 10: volume position at width 4, then doNotBeep4 at width 1.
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
                // Standby takes no value; the block holds only the doNotBeep5 step ID at width 1.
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
                // Block and unblock are separate argument-free commands, 12 and 13. Neither undoes
                // the other implicitly.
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
                // Number 13 is the highest command number in version 3.0, the same set as 2.5.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 13U),
                new FapiCommandParameters
                (
                ));
            }
        }
        #endregion
        #region Communication

        /// <summary>
        /// Defines <see cref="FapiCommunication"/> for "UserConfigurableFeatures" service, version "3.0".
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 35U, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiCommunication
        {
            /// <summary>
            /// Constructor of the <see cref="FapiCommunication"/>.
            /// </summary>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder) { }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredScResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetConfiguredScResetPosition()
            {
                // Adds a read of service 35, parameter 5, width 4, type ClientOutput to the
                // request being built. Width 4 goes with the ufix<4,0> format SettingViewer_3_0
                // uses for this value. ClientOutput parameters have no Set method here.
                RequestBuilder.ReadScalar(35U, 5U, 4U, FapiParameterType.ClientOutput);
                // Returning this lets further reads, writes and commands be chained onto the same
                // request.
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredScShape".
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetConfiguredScShape()
            {
                // Width 3 because the value is a step. The viewer decodes it against
                // ConfiguredScShapeStep_3_0.Steps.
                RequestBuilder.ReadScalar(35U, 6U, 3U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredTinnitusVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetConfiguredTinnitusVcResetPosition()
            {
                // Parameter 7, ClientOutput, width 4. It is read-only.
                RequestBuilder.ReadScalar(35U, 7U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetConfiguredVcResetPosition()
            {
                // Number 4 is also OverrideResetVcPositionTo100Percent as ClientInput. The type
                // argument is what separates the two, so it cannot be changed on its own.
                RequestBuilder.ReadScalar(35U, 4U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.CrosVcEnable'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetCrosVcEnable()
            {
                // Number 3 as ClientInput is CrosVcEnable; number 3 as ClientOutputStatus is
                // CurrentScPosition. Width 1 goes with the on/off value.
                RequestBuilder.ReadScalar(35U, 3U, 1U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.CrosVcEnable'.
            /// </summary>
            /// <param name="crosVcEnable">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SetCrosVcEnable(OnOffLowercaseStep crosVcEnable)
            {
                // Mirrors GetCrosVcEnable exactly, so the value written is the value read. The
                // step type is OnOffLowercaseStep, which the viewer also uses for this parameter.
                RequestBuilder.WriteScalar(35U, 3U, 1U, FapiParameterType.ClientInput, crosVcEnable);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentScPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetCurrentScPosition()
            {
                // Still read at width 4, although SettingViewer_3_0 decodes this parameter as
                // fix<4,0> rather than the ufix<4,0> used in 2.5. The read width and the decoder
                // format are defined in two places.
                RequestBuilder.ReadScalar(35U, 3U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentTinVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetCurrentTinVcPosition()
            {
                // Parameter 2 of ClientOutputStatus, width 4. It is distinct from ScRange, which
                // is parameter 2 of ClientInput.
                RequestBuilder.ReadScalar(35U, 2U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetCurrentVcPosition()
            {
                // Parameter 1 of ClientOutputStatus, width 4.
                RequestBuilder.ReadScalar(35U, 1U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.FirmwareStandbyState".
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetFirmwareStandbyState()
            {
                // Width 1. It is decoded with OnOffStep, not the lowercase variant used by
                // CrosVcEnable.
                RequestBuilder.ReadScalar(35U, 0U, 1U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.OverrideResetVcPositionTo100Percent'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetOverrideResetVcPositionTo100Percent()
            {
                // Parameter 4, ClientInput, width 1.
                RequestBuilder.ReadScalar(35U, 4U, 1U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.OverrideResetVcPositionTo100Percent'.
            /// </summary>
            /// <param name="overrideResetVcPositionTo100Percent">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SetOverrideResetVcPositionTo100Percent(YesNoStep overrideResetVcPositionTo100Percent)
            {
                // Writes a YesNoStep to the same number, width and type that the matching Get
                // reads.
                RequestBuilder.WriteScalar(35U, 4U, 1U, FapiParameterType.ClientInput, overrideResetVcPositionTo100Percent);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.ScRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetScRange()
            {
                // Width 3, the same as every step-valued parameter in this service.
                RequestBuilder.ReadScalar(35U, 2U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.ScRange'.
            /// </summary>
            /// <param name="scRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SetScRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_0 scRange)
            {
                // Accepts only ScRangeStep_3_0, so range steps of other versions cannot be written
                // through this 3.0 class.
                RequestBuilder.WriteScalar(35U, 2U, 3U, FapiParameterType.ClientInput, scRange);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.TinVcRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetTinVcRange()
            {
                // Parameter 1, ClientInput, width 3.
                RequestBuilder.ReadScalar(35U, 1U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.TinVcRange'.
            /// </summary>
            /// <param name="tinVcRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SetTinVcRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_0 tinVcRange)
            {
                // Takes TinVcRangeStep_3_0 and writes where GetTinVcRange reads.
                RequestBuilder.WriteScalar(35U, 1U, 3U, FapiParameterType.ClientInput, tinVcRange);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.VcRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 GetVcRange()
            {
                // Parameter 0, ClientInput, width 3. Number 0 of ClientOutputStatus is
                // FirmwareStandbyState.
                RequestBuilder.ReadScalar(35U, 0U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.VcRange'.
            /// </summary>
            /// <param name="vcRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SetVcRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_0 vcRange)
            {
                // Takes VcRangeStep_3_0 and writes where GetVcRange reads.
                RequestBuilder.WriteScalar(35U, 0U, 3U, FapiParameterType.ClientInput, vcRange);
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSideLookNarrowFocusBackCommand()
            {
                // Same number and empty block as Commands_3_0.SideLookNarrowFocusBackCommand. Both
                // are written out separately and must be changed together.
                RequestBuilder.SendCommand(35U, 0U, new FapiCommandParameters(
                ));
                // The same instance is returned, so the next chained call adds to the same
                // request.
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSideLookNarrowFocusFrontCommand()
            {
                // Command 1 with no arguments, matching
                // Commands_3_0.SideLookNarrowFocusFrontCommand.
                RequestBuilder.SendCommand(35U, 1U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSideLookNarrowFocusLeftCommand()
            {
                // Command 2 with no arguments, matching
                // Commands_3_0.SideLookNarrowFocusLeftCommand.
                RequestBuilder.SendCommand(35U, 2U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSideLookNarrowFocusRightCommand()
            {
                // Command 3 with no arguments, matching
                // Commands_3_0.SideLookNarrowFocusRightCommand.
                RequestBuilder.SendCommand(35U, 3U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSideLookNarrowFocusOffCommand()
            {
                // Command 4 with no arguments, matching
                // Commands_3_0.SideLookNarrowFocusOffCommand.
                RequestBuilder.SendCommand(35U, 4U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <param name="intelliZoomValue">Value step to send in the command.</param>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSetIntelliZoom1DCommand(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.CommandInput_IntelliZoomValueStep_3_0 intelliZoomValue)
            {
                // Step ID at width 4, exactly as Commands_3_0.SetIntelliZoom1DCommand builds it.
                RequestBuilder.SendCommand(35U, 5U, new FapiCommandParameters(
                new BinaryArgument((UInt32)intelliZoomValue.ID, 4U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSetCrosVcVolumeForAllHpCommand(double crosVcHp1, double crosVcHp2, double crosVcHp3, double crosVcHp4, double crosVcHp5, double crosVcHp6)
            {
                // Must keep the layout of Commands_3_0.SetCrosVcVolumeForAllHpCommand: six
                // ufix<4,0> values at width 4, in parameter order.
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
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSetActiveHearingProgramCommand(double hearingProgram, YesNoStep doNotBeep1)
            {
                // Command 7: program number at width 4, then doNotBeep1 at width 1, the same order
                // as the static builder.
                RequestBuilder.SendCommand(35U, 7U, new FapiCommandParameters(
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(hearingProgram), 4U),
                new BinaryArgument((UInt32)doNotBeep1.ID, 1U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep doNotBeep2)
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
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep doNotBeep3)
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
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendSetVolumePositionCommand(double volumePosition, YesNoStep doNotBeep4)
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
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendGotoStandbyCommand(YesNoStep doNotBeep5)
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
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendBlockHpChangeCommand()
            {
                // Command 12 takes no arguments. It pairs with SendUnblockHpChangeCommand on 13.
                RequestBuilder.SendCommand(35U, 12U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_0"/> instance.</returns>
            public virtual Communication_3_0 SendUnblockHpChangeCommand()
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
        /// Defines <see cref="FapiSettingViewer"/> for "UserConfigurableFeatures" service, version "3.0".
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 35U, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// Constructor of the <see cref="FapiSettingViewer"/>.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The base receives fapiRequest first and the callback second, the reverse of this
                // constructor's parameters. Every accessor reads from fapiRequest by numeric ID.
                // Parameter 5, ClientOutput, is still decoded as ufix<4,0> in this version.
                ConfiguredScResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 5U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // Only step accessors are given unknownStepCallback.
                // ConfiguredScShapeStep_3_0.Steps is the step set for this version.
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 6U, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_0.Steps), unknownStepCallback);
                // Parameter 7, ClientOutput, decoded as ufix<4,0>.
                ConfiguredTinnitusVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 7U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // Parameter 4, ClientOutput, decoded as ufix<4,0>. It is a different parameter
                // from ClientInput 4 below.
                ConfiguredVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // OnOffLowercaseStep, matching what SetCrosVcEnable writes.
                CrosVcEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // From version 3.0, CurrentScPosition is decoded as fix<4,0>, while the other
                // positions stay ufix<4,0> and GetCurrentScPosition still reads width 4. Changing
                // the format string changes how every raw value of this parameter is interpreted.
                CurrentScPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<4,0>")));
                // Parameter 2, ClientOutputStatus, decoded as ufix<4,0>.
                CurrentTinVcPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Parameter 1, ClientOutputStatus, decoded as ufix<4,0>.
                CurrentVcPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // OnOffStep, not OnOffLowercaseStep.
                FirmwareStandbyState = new ReadOnlyStepParameterAccessor<OnOffStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientOutputStatus), OnOffStep.Steps), unknownStepCallback);
                // YesNoStep, matching SetOverrideResetVcPositionTo100Percent.
                OverrideResetVcPositionTo100Percent = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // ScRangeStep_3_0.Steps, the same versioned type SetScRange accepts.
                ScRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_0.Steps), unknownStepCallback);
                // TinVcRangeStep_3_0.Steps, the same versioned type SetTinVcRange accepts.
                TinVcRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_0.Steps), unknownStepCallback);
                // VcRangeStep_3_0.Steps, the same versioned type SetVcRange accepts.
                VcRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_0.Steps), unknownStepCallback);
                // Command accessors follow name order, not command number, so compare each number
                // with its command. BlockHpChange is 12, type Command, with no decoder.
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
                // Off is command 4 and is listed before Right (3) only by name.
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
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_0> ConfiguredScShape { get; private set; }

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
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_0> ScRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.TinVcRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_0> TinVcRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.VcRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_0> VcRange { get; private set; }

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
