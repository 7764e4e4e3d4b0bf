using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.Models;

namespace DRALADEX.Droid.ApplicationLayer
{
    [ExcludeFromCodeCoverage]
    public static class AppRecordConfigDroid
    {
        public static AppRecord AppRecord => AppRecord.LEARNING_AID;
    }
}
