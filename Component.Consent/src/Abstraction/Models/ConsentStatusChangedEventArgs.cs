/*
 * Holds one feature's operational consent before and after an update, read-only once built.
 * ConsentService raises it only when the old status read from configuration differs from the new
 * one.
 */
using System;
using Component.Consent.Abstraction.Enum;

namespace Component.Consent.Abstraction.Models
{
    public class ConsentStatusChangedEventArgs : EventArgs
    {
        public ConsentStatusChangedEventArgs(string featureKey, ConsentStatus oldConsentStatus, ConsentStatus newConsentStatus)
        {
            FeatureKey = featureKey;
            OldConsentStatus = oldConsentStatus;
            NewConsentStatus = newConsentStatus;
        }

        public string FeatureKey { get; }

        public ConsentStatus OldConsentStatus { get; }

        public ConsentStatus NewConsentStatus { get; }
    }
}
