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
        /// FapiParameter definitions for "UserConfigurableFeatures" service, version "3.1".
        /// </summary>
        public static class Parameters_3_1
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
        /// FapiCommand definitions for "UserConfigurableFeatures" service, version "3.1".
        /// </summary>
        public static class Commands_3_1
        {
            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SideLookNarrowFocusBackCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SideLookNarrowFocusBackCommand()
            {
                // Returns the ID and an empty block; no request is touched. Command 0 must match
                // SendSideLookNarrowFocusBackCommand and the SideLookNarrowFocusBack accessor of
                // SettingViewer_3_1.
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
                // Number 1 with no arguments. The focus commands keep the 0 to 4 numbering of
                // earlier versions.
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
                // The block is empty but not null, so number 2 is still returned with a parameter
                // block.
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
                // Number 3. The command number is the only thing distinguishing this direction.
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
                // Number 4 ends the argument-free focus group. SetIntelliZoom1D is 5.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 4U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetIntelliZoom1DCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetIntelliZoom1DCommand(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.CommandInput_IntelliZoomValueStep_3_1 intelliZoomValue)
            {
                // The step's ID cast to UInt32 goes out at width 4.
                // CommandInput_IntelliZoomValueStep_3_1 restricts the input to steps of this
                // version.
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
                // Six ufix<4,0> values at width 4, crosVcHp1 first. Their position is their only
                // identity in the block, so keep the order. Each value gets its own
                // NumberParameter.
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
                // Program as ufix<4,0> at width 4, then the doNotBeep1 ID at width 1. The
                // set-position commands after it repeat this number-then-flag order.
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
                // Number 9: position at width 4, then doNotBeep3 at width 1. Reordering would move
                // the flag into the position slot.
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
                // Number 10: position at width 4, then doNotBeep4 at width 1.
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
                // Standby sends just the doNotBeep5 ID at width 1.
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
                // Block is 12 and unblock is 13, both without arguments, and each has to be sent
                // explicitly.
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
                // Number 13 is the highest command number in version 3.1.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 13U),
                new FapiCommandParameters
                (
                ));
            }
        }
        #endregion
        #region Communication

        /// <summary>
        /// Defines <see cref="FapiCommunication"/> for "UserConfigurableFeatures" service, version "3.1".
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 35U, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiCommunication
        {
            /// <summary>
            /// Constructor of the <see cref="FapiCommunication"/>.
            /// </summary>
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder) { }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredScResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetConfiguredScResetPosition()
            {
                // Adds a read of parameter 5, ClientOutput, width 4 to the request being built.
                // SettingViewer_3_1 decodes this parameter as fix<4,0>, whereas 2.5 and 3.0 use
                // ufix<4,0>; the width stays 4 either way.
                RequestBuilder.ReadScalar(35U, 5U, 4U, FapiParameterType.ClientOutput);
                // Returning this keeps chained calls on the same request.
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredScShape".
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetConfiguredScShape()
            {
                // Width 3 for the step value decoded with ConfiguredScShapeStep_3_1.Steps.
                RequestBuilder.ReadScalar(35U, 6U, 3U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredTinnitusVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetConfiguredTinnitusVcResetPosition()
            {
                // Parameter 7, ClientOutput, width 4. It is read-only.
                RequestBuilder.ReadScalar(35U, 7U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetConfiguredVcResetPosition()
            {
                // Number 4 as ClientOutput here, while number 4 as ClientInput is
                // OverrideResetVcPositionTo100Percent. Only the type keeps them apart.
                RequestBuilder.ReadScalar(35U, 4U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.CrosVcEnable'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetCrosVcEnable()
            {
                // Number 3 as ClientInput is CrosVcEnable; as ClientOutputStatus it is
                // CurrentScPosition. Width 1.
                RequestBuilder.ReadScalar(35U, 3U, 1U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.CrosVcEnable'.
            /// </summary>
            /// <param name="crosVcEnable">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SetCrosVcEnable(OnOffLowercaseStep crosVcEnable)
            {
                // Same number, width and type as GetCrosVcEnable, so the value read back is the
                // one written. The step type is OnOffLowercaseStep.
                RequestBuilder.WriteScalar(35U, 3U, 1U, FapiParameterType.ClientInput, crosVcEnable);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentScPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetCurrentScPosition()
            {
                // Read at width 4. The viewer decodes this value as fix<4,0>, as in 3.0.
                RequestBuilder.ReadScalar(35U, 3U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentTinVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetCurrentTinVcPosition()
            {
                // Parameter 2 of ClientOutputStatus, width 4.
                RequestBuilder.ReadScalar(35U, 2U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetCurrentVcPosition()
            {
                // Parameter 1 of ClientOutputStatus, width 4.
                RequestBuilder.ReadScalar(35U, 1U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.FirmwareStandbyState".
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetFirmwareStandbyState()
            {
                // Width 1. Decoded with OnOffStep rather than OnOffLowercaseStep.
                RequestBuilder.ReadScalar(35U, 0U, 1U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.OverrideResetVcPositionTo100Percent'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetOverrideResetVcPositionTo100Percent()
            {
                // Parameter 4, ClientInput, width 1.
                RequestBuilder.ReadScalar(35U, 4U, 1U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.OverrideResetVcPositionTo100Percent'.
            /// </summary>
            /// <param name="overrideResetVcPositionTo100Percent">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SetOverrideResetVcPositionTo100Percent(YesNoStep overrideResetVcPositionTo100Percent)
            {
                // YesNoStep at width 1, written to the slot the matching Get reads.
                RequestBuilder.WriteScalar(35U, 4U, 1U, FapiParameterType.ClientInput, overrideResetVcPositionTo100Percent);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.ScRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetScRange()
            {
                // Width 3 like the other step-valued parameters.
                RequestBuilder.ReadScalar(35U, 2U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.ScRange'.
            /// </summary>
            /// <param name="scRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SetScRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_1 scRange)
            {
                // Only ScRangeStep_3_1 can be written through this class.
                RequestBuilder.WriteScalar(35U, 2U, 3U, FapiParameterType.ClientInput, scRange);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.TinVcRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetTinVcRange()
            {
                // Parameter 1, ClientInput, width 3.
                RequestBuilder.ReadScalar(35U, 1U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.TinVcRange'.
            /// </summary>
            /// <param name="tinVcRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SetTinVcRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_1 tinVcRange)
            {
                // Takes TinVcRangeStep_3_1 and writes where GetTinVcRange reads.
                RequestBuilder.WriteScalar(35U, 1U, 3U, FapiParameterType.ClientInput, tinVcRange);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.VcRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 GetVcRange()
            {
                // Parameter 0, ClientInput, width 3. It is distinct from FirmwareStandbyState,
                // which is ClientOutputStatus 0.
                RequestBuilder.ReadScalar(35U, 0U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.VcRange'.
            /// </summary>
            /// <param name="vcRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SetVcRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_1 vcRange)
            {
                // Takes VcRangeStep_3_1 and writes where GetVcRange reads.
                RequestBuilder.WriteScalar(35U, 0U, 3U, FapiParameterType.ClientInput, vcRange);
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSideLookNarrowFocusBackCommand()
            {
                // Mirrors Commands_3_1.SideLookNarrowFocusBackCommand: command 0, empty block. The
                // two copies must change together.
                RequestBuilder.SendCommand(35U, 0U, new FapiCommandParameters(
                ));
                // The same instance is returned, so the next chained call lands in the same
                // request.
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSideLookNarrowFocusFrontCommand()
            {
                // Command 1 with no arguments, matching
                // Commands_3_1.SideLookNarrowFocusFrontCommand.
                RequestBuilder.SendCommand(35U, 1U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSideLookNarrowFocusLeftCommand()
            {
                // Command 2 with no arguments, matching
                // Commands_3_1.SideLookNarrowFocusLeftCommand.
                RequestBuilder.SendCommand(35U, 2U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSideLookNarrowFocusRightCommand()
            {
                // Command 3 with no arguments, matching
                // Commands_3_1.SideLookNarrowFocusRightCommand.
                RequestBuilder.SendCommand(35U, 3U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSideLookNarrowFocusOffCommand()
            {
                // Command 4 with no arguments, matching
                // Commands_3_1.SideLookNarrowFocusOffCommand.
                RequestBuilder.SendCommand(35U, 4U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <param name="intelliZoomValue">Value step to send in the command.</param>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSetIntelliZoom1DCommand(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.CommandInput_IntelliZoomValueStep_3_1 intelliZoomValue)
            {
                // Step ID at width 4, as in Commands_3_1.SetIntelliZoom1DCommand.
                RequestBuilder.SendCommand(35U, 5U, new FapiCommandParameters(
                new BinaryArgument((UInt32)intelliZoomValue.ID, 4U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSetCrosVcVolumeForAllHpCommand(double crosVcHp1, double crosVcHp2, double crosVcHp3, double crosVcHp4, double crosVcHp5, double crosVcHp6)
            {
                // Same six ufix<4,0> arguments at width 4, in the same order as
                // Commands_3_1.SetCrosVcVolumeForAllHpCommand.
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
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSetActiveHearingProgramCommand(double hearingProgram, YesNoStep doNotBeep1)
            {
                // Command 7: program at width 4, then doNotBeep1 at width 1.
                RequestBuilder.SendCommand(35U, 7U, new FapiCommandParameters(
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(hearingProgram), 4U),
                new BinaryArgument((UInt32)doNotBeep1.ID, 1U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep doNotBeep2)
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
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep doNotBeep3)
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
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendSetVolumePositionCommand(double volumePosition, YesNoStep doNotBeep4)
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
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendGotoStandbyCommand(YesNoStep doNotBeep5)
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
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendBlockHpChangeCommand()
            {
                // Command 12 takes no arguments and pairs with command 13.
                RequestBuilder.SendCommand(35U, 12U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_1"/> instance.</returns>
            public virtual Communication_3_1 SendUnblockHpChangeCommand()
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
        /// Defines <see cref="FapiSettingViewer"/> for "UserConfigurableFeatures" service, version "3.1".
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 35U, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// Constructor of the <see cref="FapiSettingViewer"/>.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The base gets fapiRequest before the callback, the reverse of this constructor's
                // order. In version 3.1, ConfiguredScResetPosition is decoded as fix<4,0>, where
                // 2.5 and 3.0 use ufix<4,0>. The read width stays 4.
                ConfiguredScResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 5U, FapiParameterType.ClientOutput), new NumberParameter("fix<4,0>")));
                // Step accessors alone receive unknownStepCallback. The steps come from
                // ConfiguredScShapeStep_3_1.
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 6U, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_1.Steps), unknownStepCallback);
                // Parameter 7, ClientOutput, still decoded as ufix<4,0>.
                ConfiguredTinnitusVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 7U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // Parameter 4, ClientOutput, decoded as ufix<4,0>. This is not the ClientInput
                // parameter 4 below.
                ConfiguredVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // OnOffLowercaseStep, the type SetCrosVcEnable writes.
                CrosVcEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // CurrentScPosition stays fix<4,0>, as in 3.0. The Sc reset and current positions
                // now share that format, while the Vc and tinnitus positions remain ufix<4,0>.
                CurrentScPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<4,0>")));
                // Parameter 2, ClientOutputStatus, decoded as ufix<4,0>.
                CurrentTinVcPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Parameter 1, ClientOutputStatus, decoded as ufix<4,0>.
                CurrentVcPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // OnOffStep, a separate step set from OnOffLowercaseStep.
                FirmwareStandbyState = new ReadOnlyStepParameterAccessor<OnOffStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientOutputStatus), OnOffStep.Steps), unknownStepCallback);
                // YesNoStep, as accepted by SetOverrideResetVcPositionTo100Percent.
                OverrideResetVcPositionTo100Percent = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // ScRangeStep_3_1.Steps, the same versioned type SetScRange accepts.
                ScRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_1.Steps), unknownStepCallback);
                // TinVcRangeStep_3_1.Steps, the same versioned type SetTinVcRange accepts.
                TinVcRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_1.Steps), unknownStepCallback);
                // VcRangeStep_3_1.Steps, the same versioned type SetVcRange accepts.
                VcRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_1.Steps), unknownStepCallback);
                // Command accessors are in name order, not number order. BlockHpChange is command
                // 12, type Command, with no decoder.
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
                // Off, command 4, precedes Right, command 3, only because of name order.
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
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_1> ConfiguredScShape { get; private set; }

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
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_1> ScRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.TinVcRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_1> TinVcRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.VcRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_1> VcRange { get; private set; }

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
