/*
 * Picks one of five direction or off commands from the stored state, sends it as a permanent
 * setting and returns the error code for that command, with a missing code reading as 0. The same
 * readonly state drives the switch in InitFapiRequest and the one in Deserialize, so the two
 * switches must list the same cases. A new EnumSlnfState member that is handled in only one switch
 * makes the other throw FapiException for it.
 */
using Foundation.Core.BusinessLayer.Commands;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.UserConfigurableFeatures;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Sets the focus direction, or turns it off, with a separate command for each state.
    /// </summary>
    internal class SetSideLookNarrowFocusFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Readonly, so the request built and the error code read always refer to the same state.
        /// </summary>
        private readonly EnumSlnfState _slnf;

        public SetSideLookNarrowFocusFapiCommand(EnumSlnfState slnf, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _slnf = slnf;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Requests go through service 3.2.
            var communication = CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_3_2>();

            // Exactly one command method is called per state, on the same communication object
            // that is serialized afterwards.
            switch (_slnf)
            {
                case EnumSlnfState.Off:
                    communication.SendSideLookNarrowFocusOffCommand();
                    break;
                case EnumSlnfState.Front:
                    communication.SendSideLookNarrowFocusFrontCommand();
                    break;
                case EnumSlnfState.Back:
                    communication.SendSideLookNarrowFocusBackCommand();
                    break;
                case EnumSlnfState.Left:
                    communication.SendSideLookNarrowFocusLeftCommand();
                    break;
                case EnumSlnfState.Right:
                    communication.SendSideLookNarrowFocusRightCommand();
                    break;
                // Enum values outside the five named members, such as a cast integer, land here.
                default:
                    // An unknown state throws before anything is serialized.
                    throw new FapiException(string.Format("Unknown SLNF: {0}", _slnf));
            }

            return communication.SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Responses are read through service 3.0, not 3.2 as in the request.
            var fapiSettingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_3_0>();

            // The error code is read from the same command that was sent for this state.
            switch (_slnf)
            {
                case EnumSlnfState.Off:
                    return fapiSettingsViewer.SideLookNarrowFocusOff.ErrorCode.GetValueOrDefault();
                case EnumSlnfState.Front:
                    return fapiSettingsViewer.SideLookNarrowFocusFront.ErrorCode.GetValueOrDefault();
                case EnumSlnfState.Back:
                    return fapiSettingsViewer.SideLookNarrowFocusBack.ErrorCode.GetValueOrDefault();
                case EnumSlnfState.Left:
                    return fapiSettingsViewer.SideLookNarrowFocusLeft.ErrorCode.GetValueOrDefault();
                case EnumSlnfState.Right:
                    return fapiSettingsViewer.SideLookNarrowFocusRight.ErrorCode.GetValueOrDefault();
                // Since _slnf is readonly and both switches have the same cases, any state that
                // reaches this throw also throws when the request is built.
                default:
                    throw new FapiException(string.Format("Unknown SLNF: {0}", _slnf));
            }
        }
    }
}
