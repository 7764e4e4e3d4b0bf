/*
 * Compares the frequency offsets set per sound class (Relax, Challenging, Music, Car) by value.
 * Two instances are equal when each of the four tables holds the same offset for every band the
 * enum defines. A band missing from both tables counts as equal, and a band missing from only one
 * counts as unequal.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Component.DigitalAssistant.Configuration.Fitting
{
	public class ClassBasedFrequencyOffset
	{
		public IDictionary<ClassBasedFrequencyOffsetBands, int> Relax { get; set; }
		public IDictionary<ClassBasedFrequencyOffsetBands, int> Challenging { get; set; }
		public IDictionary<ClassBasedFrequencyOffsetBands, int> Music { get; set; }
		public IDictionary<ClassBasedFrequencyOffsetBands, int> Car { get; set; }

		/// <summary>
		/// Equality demands the exact same runtime type, so an instance of a derived type never
		/// equals a base instance.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is null) return false;
			if (GetType() != obj.GetType()) return false;
			return Equals((ClassBasedFrequencyOffset)obj);
		}

		protected bool Equals(ClassBasedFrequencyOffset other)
		{
			return AreSame(Relax, other.Relax) && AreSame(Challenging, other.Challenging) && AreSame(Music, other.Music) && AreSame(Car, other.Car);
		}

		/// <summary>
		/// Two null tables are equal, and so are two empty ones. A null first table is equal only
		/// to a null second one.
		/// </summary>
		private static bool AreSame(IDictionary<ClassBasedFrequencyOffsetBands, int> first, IDictionary<ClassBasedFrequencyOffsetBands, int> second)
		{
			if (first is null && second is null) return true;
			if (first != null && !first.Any() && !second.Any()) return true;
			return first != null && HaveSameEntries(first, second);
		}

		/// <summary>
		/// Walks the bands the enum defines rather than the stored keys, so keys outside the enum
		/// are ignored. Example: a table with offset 2 for one band matches another with 2 for that
		/// band alone, but not one that also sets a second band.
		/// </summary>
		private static bool HaveSameEntries(IDictionary<ClassBasedFrequencyOffsetBands, int> first, IDictionary<ClassBasedFrequencyOffsetBands, int> second)
		{
			var keys = Enum.GetValues(typeof(ClassBasedFrequencyOffsetBands))
				.Cast<ClassBasedFrequencyOffsetBands>()
				.Select(band => band);

			return keys.All(key =>
			{
				if (!first.ContainsKey(key) && second.ContainsKey(key)) return false;
				if (!second.ContainsKey(key) && first.ContainsKey(key)) return false;
				if (!second.ContainsKey(key) && !first.ContainsKey(key)) return true;
				return first[key] == second[key];
			});
		}

		public override int GetHashCode()
		{
			// Unchecked lets the multiply by 397 wrap on overflow instead of throwing; each
			// table's own hash code is mixed in, and a null table adds 0.
			unchecked
			{
				var hashCode = Relax != null ? Relax.GetHashCode() : 0;
				hashCode = (hashCode*397) ^ (Challenging != null ? Challenging.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (Music != null ? Music.GetHashCode() : 0);
				hashCode = (hashCode*397) ^ (Car != null ? Car.GetHashCode() : 0);
				return hashCode;
			}
		}
	}
}
