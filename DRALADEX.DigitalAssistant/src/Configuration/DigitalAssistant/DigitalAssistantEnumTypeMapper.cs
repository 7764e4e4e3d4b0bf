/*
 * Converts values between foundation-layer enum types and the digital assistant's own enum types.
 * A fixed table pairs each source enum type with a target type, and conversion keeps the numeric
 * value while changing the type. ConvertToString turns a source value into the name of the target
 * member with the same number. ConvertToEnum turns a boxed source value into a target enum
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Component.DigitalAssistant.Configuration.DigitalAssistant;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes;
using DRALADEX.DigitalAssistant.Configuration.Fitting;
using Component.DigitalAssistant.Configuration.Fitting;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using FourBandLevel = Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant.FourBandLevel;
using NaturalFocusStrengthPreset = Foundation.Core.BusinessLayer.DataStructures.NaturalFocus.NaturalFocusStrengthPreset;
using OvdStrength = Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection.OvdStrength;
using ClassBasedFrequencyBands = Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping.ClassBasedFrequencyBands;
using ShellType = Foundation.Core.BusinessLayer.Commands.ShellType;
using MicrophoneOperationMode = Foundation.Core.BusinessLayer.DataStructures.MicMode.MicrophoneOperationMode;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    [ExcludeFromCodeCoverage]
    public class DigitalAssistantEnumTypeMapper
    {
        /// <summary>
        /// The key is the source type and the value is the target type. Values are carried over by
        /// number, so each pair must keep the same numbering. A type missing from this table makes
        /// both methods throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Type, Type> EnumTypeMapping = new Dictionary<Type, Type>
        {
            { typeof(FourBandLevel), typeof(FourBandLevelMeter) },
            { typeof(NaturalFocusStrengthPreset), typeof(StrengthPreset) },
            { typeof(Foundation.Core.BusinessLayer.DataStructures.FittingParameters.ExperienceLevel), typeof(DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes.ExperienceLevel) },
            { typeof(OvdStrength), typeof(OwnVoiceDetectionStrength) },
            { typeof(Foundation.Core.BusinessLayer.Commands.EarhookType), typeof(DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes.EarhookType) },
            { typeof(Foundation.Core.BusinessLayer.Commands.EarMoldType), typeof(DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes.EarMoldType) },
            { typeof(Foundation.Core.BusinessLayer.Commands.VentType), typeof(DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes.VentType) },
            { typeof(ClassBasedFrequencyBands), typeof(ClassBasedFrequencyOffsetBands) },
            { typeof(ShellType), typeof(HiShellType) },
            { typeof(Foundation.Core.BusinessLayer.DataStructures.Receiver.ReceiverTypePreset), typeof(DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes.ReceiverTypePreset) },
            { typeof(MicrophoneOperationMode), typeof(TypePreset) },
            { typeof(Foundation.Core.BusinessLayer.DataStructures.Audiogram.AirConditionFrequencyPoints), typeof(Component.DigitalAssistant.Configuration.Therapy.AirConditionFrequencyPoints) },
            { typeof(ActiveStreamedSource), typeof(StreamingSource) }
        };

        /// <summary>
        /// T selects the target type at compile time. If the target enum has no member with that
        /// number, ToString returns the number as text rather than a name. For example, a source
        /// value with number n becomes the name of the target member with number n.
        /// </summary>
        public virtual string ConvertToString<T>(T originalEnumValue) where T : struct
        {
            return Enum.ToObject(EnumTypeMapping[typeof(T)], originalEnumValue).ToString();
        }

        /// <summary>
        /// Unlike ConvertToString, the table lookup uses the runtime type of the boxed value, not
        /// T. A null input returns default(T).
        /// </summary>
        public virtual T ConvertToEnum<T>(object originalEnumValue) where T : struct
        {
            if (originalEnumValue == null)
                return default;

            // The (int) cast unboxes the value, so the source enum must have int as its underlying
            // type. The final cast to T succeeds only when T is exactly the mapped target type;
            // otherwise it throws InvalidCastException.
            return (T)Enum.ToObject(EnumTypeMapping[originalEnumValue.GetType()], (int)originalEnumValue);
        }
    }
}
