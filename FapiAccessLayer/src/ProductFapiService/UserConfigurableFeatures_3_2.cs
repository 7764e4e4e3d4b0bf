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
        /// FapiParameter definitions for "UserConfigurableFeatures" service, version "3.2".
        /// </summary>
        public static class Parameters_3_2
        {
            /// <summary>
            /// FapiParameter definition: "UserConfigurableFeatures.ConfiguredCrosVcResetPosition"
            /// </summary>
            public static readonly FapiParameter ConfiguredCrosVcResetPosition = new FapiParameter(new NumericFapiParameterID(35U, 9U, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserConfigurableFeatures", "ConfiguredCrosVcResetPosition"));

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
            /// FapiParameter definition: "UserConfigurableFeatures.CurrentCrosVcPosition"
            /// </summary>
            public static readonly FapiParameter CurrentCrosVcPosition = new FapiParameter(new NumericFapiParameterID(35U, 8U, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("UserConfigurableFeatures", "CurrentCrosVcPosition"));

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
        /// FapiCommand definitions for "UserConfigurableFeatures" service, version "3.2".
        /// </summary>
        public static class Commands_3_2
        {
            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SideLookNarrowFocusBackCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SideLookNarrowFocusBackCommand()
            {
                // Builds command 0 with an empty block and sends nothing. The number must match
                // SendSideLookNarrowFocusBackCommand and the SideLookNarrowFocusBack accessor of
                // SettingViewer_3_2. Version 3.2 is the one named as latest in
                // UserConfigurableFeatures.Service.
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
                // Number 1 with no arguments. The focus commands keep 0 to 4 across all versions
                // shown.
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
                // An empty block, not null, is returned for number 2.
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
                // Number 3. The command number alone selects this direction.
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
                // Number 4 is the last argument-free focus command. SetIntelliZoom1D is 5.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 4U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetIntelliZoom1DCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetIntelliZoom1DCommand(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.CommandInput_IntelliZoomValueStep_3_2 intelliZoomValue)
            {
                // The step's ID is cast to UInt32 and sent at width 4. The parameter type
                // CommandInput_IntelliZoomValueStep_3_2 keeps other versions' steps out.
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
                // Six ufix<4,0> values at width 4 in order crosVcHp1 to crosVcHp6. This still sets
                // all six at once; SetCrosVolumePositionCommand at 14 is a separate command added
                // in 3.2.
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
                // Program as ufix<4,0> at width 4, then doNotBeep1 at width 1. Commands 8, 9, 10
                // and the new 14 use the same number-then-flag order.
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
                // Number 9: position at width 4, then doNotBeep3 at width 1.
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
                // Standby sends only the doNotBeep5 ID at width 1.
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
                // Block is 12 and unblock is 13, both argument-free, each sent explicitly.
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
                // Number 13 is no longer the highest; 3.2 adds command 14.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 13U),
                new FapiCommandParameters
                (
                ));
            }

            /// <summary>
            /// FapiCommand definition: "UserConfigurableFeatures.SetCrosVolumePositionCommand"
            /// </summary>
            /// <returns>A tuple containing the FapiCommandID and the parameter block</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetCrosVolumePositionCommand(double crosVolumePosition, YesNoStep doNotBeep6)
            {
                // Command 14 exists only in version 3.2. It takes one ufix<4,0> position at width
                // 4 and the doNotBeep6 ID at width 1, the same layout as SetVolumePositionCommand.
                // Communication_3_2 and SettingViewer_3_2 must use the same number 14.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(35U, 14U),
                new FapiCommandParameters
                (
                    new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVolumePosition), 4U),
                    new BinaryArgument((UInt32)doNotBeep6.ID, 1U)
                ));
            }
        }
        #endregion
        #region Communication

        /// <summary>
        /// Defines <see cref="FapiCommunication"/> for "UserConfigurableFeatures" service, version "3.2".
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 35U, Version = "3.2", IsReleased = true)]
        public class Communication_3_2 : FapiCommunication
        {
            /// <summary>
            /// Constructor of the <see cref="FapiCommunication"/>.
            /// </summary>
            public Communication_3_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder) { }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredCrosVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetConfiguredCrosVcResetPosition()
            {
                // New in 3.2: parameter 9 of ClientOutput, read at width 4 and decoded as
                // ufix<4,0> in the viewer. Number 9 is not used by any other type in this version.
                RequestBuilder.ReadScalar(35U, 9U, 4U, FapiParameterType.ClientOutput);
                // Returning this lets reads, writes and commands be chained onto one request.
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredScResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetConfiguredScResetPosition()
            {
                // Parameter 5, ClientOutput, width 4. SettingViewer_3_2 decodes it as fix<4,0>, as
                // 3.1 does.
                RequestBuilder.ReadScalar(35U, 5U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredScShape".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetConfiguredScShape()
            {
                // Width 3 for the step value decoded with ConfiguredScShapeStep_3_2.Steps.
                RequestBuilder.ReadScalar(35U, 6U, 3U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredTinnitusVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetConfiguredTinnitusVcResetPosition()
            {
                // Parameter 7, ClientOutput, width 4. It is read-only.
                RequestBuilder.ReadScalar(35U, 7U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.ConfiguredVcResetPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetConfiguredVcResetPosition()
            {
                // Number 4 as ClientOutput. Number 4 as ClientInput is
                // OverrideResetVcPositionTo100Percent, so the type must travel with the number.
                RequestBuilder.ReadScalar(35U, 4U, 4U, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.CrosVcEnable'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetCrosVcEnable()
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
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SetCrosVcEnable(OnOffLowercaseStep crosVcEnable)
            {
                // Writes an OnOffLowercaseStep to exactly the number, width and type
                // GetCrosVcEnable reads.
                RequestBuilder.WriteScalar(35U, 3U, 1U, FapiParameterType.ClientInput, crosVcEnable);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentCrosVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetCurrentCrosVcPosition()
            {
                // New in 3.2: parameter 8 of ClientOutputStatus, width 4, decoded as ufix<4,0>. It
                // is only read; there is no writer for it in this class.
                RequestBuilder.ReadScalar(35U, 8U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentScPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetCurrentScPosition()
            {
                // Read at width 4 and decoded as fix<4,0> by the viewer, unchanged from 3.1.
                RequestBuilder.ReadScalar(35U, 3U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentTinVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetCurrentTinVcPosition()
            {
                // Parameter 2 of ClientOutputStatus, width 4.
                RequestBuilder.ReadScalar(35U, 2U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.CurrentVcPosition".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetCurrentVcPosition()
            {
                // Parameter 1 of ClientOutputStatus, width 4.
                RequestBuilder.ReadScalar(35U, 1U, 4U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Adds a get (read-access) command for the parameter "UserConfigurableFeatures.FirmwareStandbyState".
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetFirmwareStandbyState()
            {
                // Width 1, decoded with OnOffStep.
                RequestBuilder.ReadScalar(35U, 0U, 1U, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.OverrideResetVcPositionTo100Percent'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetOverrideResetVcPositionTo100Percent()
            {
                // Parameter 4, ClientInput, width 1.
                RequestBuilder.ReadScalar(35U, 4U, 1U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.OverrideResetVcPositionTo100Percent'.
            /// </summary>
            /// <param name="overrideResetVcPositionTo100Percent">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SetOverrideResetVcPositionTo100Percent(YesNoStep overrideResetVcPositionTo100Percent)
            {
                // YesNoStep at width 1, written where the matching Get reads.
                RequestBuilder.WriteScalar(35U, 4U, 1U, FapiParameterType.ClientInput, overrideResetVcPositionTo100Percent);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.ScRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetScRange()
            {
                // Width 3, like every step-valued parameter here.
                RequestBuilder.ReadScalar(35U, 2U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.ScRange'.
            /// </summary>
            /// <param name="scRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SetScRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_2 scRange)
            {
                // Only ScRangeStep_3_2 is accepted.
                RequestBuilder.WriteScalar(35U, 2U, 3U, FapiParameterType.ClientInput, scRange);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.TinVcRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetTinVcRange()
            {
                // Parameter 1, ClientInput, width 3.
                RequestBuilder.ReadScalar(35U, 1U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.TinVcRange'.
            /// </summary>
            /// <param name="tinVcRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SetTinVcRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_2 tinVcRange)
            {
                // Takes TinVcRangeStep_3_2 and writes where GetTinVcRange reads.
                RequestBuilder.WriteScalar(35U, 1U, 3U, FapiParameterType.ClientInput, tinVcRange);
                return this;
            }

            /// <summary>
            /// Retrieve current settings for the parameter 'UserConfigurableFeatures.VcRange'.
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 GetVcRange()
            {
                // Parameter 0, ClientInput, width 3. It is distinct from ClientOutputStatus 0.
                RequestBuilder.ReadScalar(35U, 0U, 3U, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Change current settings for the parameter 'UserConfigurableFeatures.VcRange'.
            /// </summary>
            /// <param name="vcRange">Value step to write to the FAPI parameter.</param>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SetVcRange(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_2 vcRange)
            {
                // Takes VcRangeStep_3_2 and writes where GetVcRange reads.
                RequestBuilder.WriteScalar(35U, 0U, 3U, FapiParameterType.ClientInput, vcRange);
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSideLookNarrowFocusBackCommand()
            {
                // Command 0 with an empty block, duplicated from
                // Commands_3_2.SideLookNarrowFocusBackCommand. The two copies must stay identical.
                RequestBuilder.SendCommand(35U, 0U, new FapiCommandParameters(
                ));
                // The same instance is returned, so chained calls add to the same request.
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSideLookNarrowFocusFrontCommand()
            {
                // Command 1 with no arguments, matching
                // Commands_3_2.SideLookNarrowFocusFrontCommand.
                RequestBuilder.SendCommand(35U, 1U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSideLookNarrowFocusLeftCommand()
            {
                // Command 2 with no arguments, matching
                // Commands_3_2.SideLookNarrowFocusLeftCommand.
                RequestBuilder.SendCommand(35U, 2U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSideLookNarrowFocusRightCommand()
            {
                // Command 3 with no arguments, matching
                // Commands_3_2.SideLookNarrowFocusRightCommand.
                RequestBuilder.SendCommand(35U, 3U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSideLookNarrowFocusOffCommand()
            {
                // Command 4 with no arguments, matching
                // Commands_3_2.SideLookNarrowFocusOffCommand.
                RequestBuilder.SendCommand(35U, 4U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <param name="intelliZoomValue">Value step to send in the command.</param>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSetIntelliZoom1DCommand(FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.CommandInput_IntelliZoomValueStep_3_2 intelliZoomValue)
            {
                // Step ID at width 4, as built by Commands_3_2.SetIntelliZoom1DCommand.
                RequestBuilder.SendCommand(35U, 5U, new FapiCommandParameters(
                new BinaryArgument((UInt32)intelliZoomValue.ID, 4U)
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSetCrosVcVolumeForAllHpCommand(double crosVcHp1, double crosVcHp2, double crosVcHp3, double crosVcHp4, double crosVcHp5, double crosVcHp6)
            {
                // Six ufix<4,0> values at width 4 in parameter order, identical to
                // Commands_3_2.SetCrosVcVolumeForAllHpCommand.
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
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSetActiveHearingProgramCommand(double hearingProgram, YesNoStep doNotBeep1)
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
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep doNotBeep2)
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
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep doNotBeep3)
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
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSetVolumePositionCommand(double volumePosition, YesNoStep doNotBeep4)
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
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendGotoStandbyCommand(YesNoStep doNotBeep5)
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
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendBlockHpChangeCommand()
            {
                // Command 12 takes no arguments and pairs with 13.
                RequestBuilder.SendCommand(35U, 12U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendUnblockHpChangeCommand()
            {
                // Command 13 takes no arguments.
                RequestBuilder.SendCommand(35U, 13U, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>
            /// Adds a command to the communication object. 
            /// </summary>
            /// <returns>The <see cref="Communication_3_2"/> instance.</returns>
            public virtual Communication_3_2 SendSetCrosVolumePositionCommand(double crosVolumePosition, YesNoStep doNotBeep6)
            {
                // Command 14, present only in 3.2. Position at width 4, then doNotBeep6 at width
                // 1, matching Commands_3_2.SetCrosVolumePositionCommand.
                RequestBuilder.SendCommand(35U, 14U, new FapiCommandParameters(
                new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(crosVolumePosition), 4U),
                new BinaryArgument((UInt32)doNotBeep6.ID, 1U)
                ));
                return this;
            }
        }
        #endregion
        #region SettingViewer

        /// <summary>
        /// Defines <see cref="FapiSettingViewer"/> for "UserConfigurableFeatures" service, version "3.2".
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 35U, Version = "3.2", IsReleased = true)]
        public class SettingViewer_3_2 : FapiSettingViewer
        {
            /// <summary>
            /// Constructor of the <see cref="FapiSettingViewer"/>.
            /// </summary>
            public SettingViewer_3_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The base receives fapiRequest before the callback, the reverse of this
                // constructor's order. The new parameter 9, ClientOutput, is decoded as ufix<4,0>,
                // consistent with the width 4 used by GetConfiguredCrosVcResetPosition.
                ConfiguredCrosVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 9U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // Parameter 5 keeps the fix<4,0> format introduced in 3.1.
                ConfiguredScResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 5U, FapiParameterType.ClientOutput), new NumberParameter("fix<4,0>")));
                // Step accessors alone receive unknownStepCallback. The steps come from
                // ConfiguredScShapeStep_3_2.
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_2>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 6U, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_2.Steps), unknownStepCallback);
                // Parameter 7, ClientOutput, decoded as ufix<4,0>.
                ConfiguredTinnitusVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 7U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // Parameter 4, ClientOutput, decoded as ufix<4,0>. It is distinct from ClientInput
                // 4.
                ConfiguredVcResetPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 4U, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // OnOffLowercaseStep, the type SetCrosVcEnable writes.
                CrosVcEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 3U, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // New in 3.2: parameter 8, ClientOutputStatus, decoded as ufix<4,0>, read at width
                // 4 by GetCurrentCrosVcPosition.
                CurrentCrosVcPosition = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 8U, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Parameter 3 stays fix<4,0>, unlike the other current positions, which use
                // ufix<4,0>.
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
                // ScRangeStep_3_2.Steps, the same versioned type SetScRange accepts.
                ScRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_2>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 2U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_2.Steps), unknownStepCallback);
                // TinVcRangeStep_3_2.Steps, the same versioned type SetTinVcRange accepts.
                TinVcRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_2>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 1U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_2.Steps), unknownStepCallback);
                // VcRangeStep_3_2.Steps, the same versioned type SetVcRange accepts.
                VcRange = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_2>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 0U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_2.Steps), unknownStepCallback);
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
                // SetCrosVolumePosition is command 14, new in 3.2. Name order puts it between
                // commands 6 and 5.
                SetCrosVolumePosition = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35U, 14U, FapiParameterType.Command)));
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
                // Off, command 4, is listed before Right, command 3, only by name.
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
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.ConfiguredCrosVcResetPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredCrosVcResetPosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.ConfiguredScResetPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ConfiguredScResetPosition { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.ConfiguredScShape".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ConfiguredScShapeStep_3_2> ConfiguredScShape { get; private set; }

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
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.CurrentCrosVcPosition".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CurrentCrosVcPosition { get; private set; }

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
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.ScRangeStep_3_2> ScRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.TinVcRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.TinVcRangeStep_3_2> TinVcRange { get; private set; }

            /// <summary>
            /// Contains the viewed settings for parameter "UserConfigurableFeatures.VcRange".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures.VcRangeStep_3_2> VcRange { get; private set; }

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
            /// Contains the viewed settings for command "UserConfigurableFeatures.SetCrosVolumePosition".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetCrosVolumePosition { get; private set; }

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
