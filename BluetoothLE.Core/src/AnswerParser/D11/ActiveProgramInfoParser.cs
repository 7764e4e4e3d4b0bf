/*
 * Reuses the D10.V5 active program info parser unchanged under the D11 namespace, adding no
 * members.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser.D11
{
    [Obsolete("Not used any more")]
    public class ActiveProgramInfoParser : BluetoothLE.Core.BusinessLayer.AnswerParser.ActiveProgramInfoParser.D10.V5.ActiveProgramInfoParser
    {
    }
}
