/*
 * Event data for a characteristic change, bundling the source hearing aid, the raw byte payload
 * and an untyped attribute object.
 */
using System;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.GattConfig
{
	public class CharacteristicChangeEventArgs : EventArgs
	{
		/// <summary>
		/// Internal setters mean only code in this assembly can reassign these values after the
		/// constructor stores them.
		/// </summary>
		public HearingAid HearingAid { get; internal set; }
		public byte[] Data { get; internal set; }
		public object Attribute { get; internal set; }

		public CharacteristicChangeEventArgs(HearingAid hearingAid, byte[] data, object attribute)
		{
			this.HearingAid = hearingAid;
			this.Data = data;
			this.Attribute = attribute;
		}
	}
}
