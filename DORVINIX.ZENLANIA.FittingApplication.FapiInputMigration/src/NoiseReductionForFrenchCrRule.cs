using System;
using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
    class NoiseReductionForFrenchCrRule : CustomRuleBase
    {
        public override bool IsApplicable(FapiInputConfiguration sourceInputs, FapiServiceConfiguration sourceServiceConfig, ParStoreAccessor sourceServices, FapiInputConfiguration targetInputs, FapiServiceConfiguration targetServiceConfig, ParStoreAccessor targetServices, ILogger logger)
        {
            // Both checks must pass before comparing, since comparing a null version with the
            // operators below would not give a meaningful answer.
            if (!IsVersionValid(sourceServiceConfig.RuleSetVersion))
            {
                logger?.Log(LogLevel.Warning, () => "Applicability of NoiseReductionForFrenchCrRule cannot be checked because source FAPI ruleset version is not available.");

                return false;
            }

            if (!IsVersionValid(targetServiceConfig.RuleSetVersion))
            {
                logger?.Log(LogLevel.Warning, () => "Applicability of NoiseReductionForFrenchCrRule cannot be checked because target FAPI ruleset version is not available.");

                return false;
            }

            logger?.Log(LogLevel.Info, () => "NoiseReductionForFrenchCrRule is applicable if source FAPI rule set version is > 12.0.288.1 and target FAPI rule set version is <= 12.0.288.1");
            logger?.Log(LogLevel.Info, () => string.Format("Actual versions: source {0}, target {1}", sourceServiceConfig.RuleSetVersion, targetServiceConfig.RuleSetVersion));

            var version = new Version(12, 0, 288, 1);

            return (sourceServiceConfig.RuleSetVersion > version) && (targetServiceConfig.RuleSetVersion <= version);
        }

        public override void Apply(FapiInputConfiguration sourceInputs, FapiServiceConfiguration sourceServiceConfig, ParStoreAccessor sourceServices, FapiInputConfiguration targetInputs, FapiServiceConfiguration targetServiceConfig, ParStoreAccessor targetServices, ILogger logger)
        {
            IEnumerable<KeyValuePair<FapiParameterID, AbstractFapiParameterValue>> spassEnableValues;
            // Only target inputs and target services are used, so the source configuration is
            // never modified by this rule.
            if (TryGetParameters("NoiseReduction", "SpassEnable", targetInputs, targetServices, out spassEnableValues))
            {
                foreach (var singleParameter in spassEnableValues)
                {
                    // Parameters of any other value type are left unchanged and only reported, so
                    // a vector-valued input under this name is not converted.
                    var singleParameterValue = singleParameter.Value as SingleFapiParameterValue;

                    if (singleParameterValue != null)
                    {
                        logger?.Log(LogLevel.Info, () => string.Format("Setting value of input {0} to 1", singleParameter));

                        singleParameterValue.RegisterValue = 1;
                    }
                    else
                    {
                        logger?.Log(LogLevel.Warning, () => string.Format("SpassEnable parameter is not of type {0} : {1} ==> {2}", nameof(SingleFapiParameterValue), singleParameter.Key, singleParameter.Value));
                    }
                }
                
            }
            else
            {
                // Reached when the NoiseReduction service or the input name is missing on the
                // target side; an input that exists but has no entries passes the lookup and
                // silently changes nothing.
                logger?.Log(LogLevel.Warning, () => "Cannot find value(s) for SpassEnable input.");
            }

            IEnumerable<KeyValuePair<FapiParameterID, AbstractFapiParameterValue>> speechNoiseMgtValues;
            // Runs regardless of the outcome for SpassEnable, using the same lookup and the same
            // assignment rule.
            if (TryGetParameters("NoiseReduction", "SpeechNoiseManagementEnable", targetInputs, targetServices, out speechNoiseMgtValues))
            {
                foreach (var singleParameter in speechNoiseMgtValues)
                {
                    var singleParameterValue = singleParameter.Value as SingleFapiParameterValue;

                    if (singleParameterValue != null)
                    {
                        logger?.Log(LogLevel.Info, () => string.Format("Setting value of input {0} to 1", singleParameter.Key));

                        singleParameterValue.RegisterValue = 1;
                    }
                    else
                    {
                        logger?.Log(LogLevel.Warning, () => string.Format("SpeechNoiseManagementEnable parameter is not of type {0} : {1} ==> {2}", nameof(SingleFapiParameterValue), singleParameter.Key, singleParameter.Value));
                    }
                }
            }
            else
            {
                logger?.Log(LogLevel.Warning, () => "Cannot find value(s) for SpeechNoiseManagementEnable input.");
            }
        }
    }
}
