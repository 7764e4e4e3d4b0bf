/*
 * Picks a uniformly random string from a list, returning an empty string for a null or empty list.
 */
using System;
using System.Collections.Generic;

namespace Component.DigitalAssistant.Utils
{
	public static class RandomTextExtension
	{
		private static readonly Random Random = new Random();

		public static string RandomOrDefault(this List<string> source)
		{
			if (source == null || source.Count == 0)
				return "";

			var randomIndex = Random.Next(source.Count);

			return source[randomIndex];
		}
	}
}
