/*
 * Turns a raw byte buffer into a list of FitBitData records.
 */
using BleWrapper.Core.Models;
using System.Collections.Generic;

namespace BleWrapper.Core.Internals.Contracts
{
	interface IFitBitDataParser
	{
        List<FitBitData> ToFitBitData(byte[] data);
	}
}
