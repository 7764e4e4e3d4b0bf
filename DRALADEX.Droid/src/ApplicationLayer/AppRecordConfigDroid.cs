/*
 * Fixes this Android build's app record to LEARNING_AID, exposed through a static property.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Branding.Abstractions.Enums;

namespace DRALADEX.Droid.ApplicationLayer
{
    [ExcludeFromCodeCoverage]
    public static class AppRecordConfigDroid
    {
        public static AppRecord AppRecord => AppRecord.LEARNING_AID;
    }
}
