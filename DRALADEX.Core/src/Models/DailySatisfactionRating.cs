/*
 * Holds a Rating and a date, both in private properties.
 */
using System;

namespace DRALADEX.Core.Models
{
    public class DailySatisfactionRating
    {
        private Rating Rating { get; set; }
        private DateTime RatingDate { get; set; }
    }
}
