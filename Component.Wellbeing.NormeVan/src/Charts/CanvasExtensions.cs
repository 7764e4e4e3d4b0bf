/*
 * Draws text on a SkiaSharp canvas one word per line, and gives lazy copies of a sequence with one
 * position replaced or with a value inserted before it.
 */
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.Charts
{
    public static class CanvasExtensions
    {
        public static void DrawMultiLineText(
            this SKCanvas skCanvas,
            string text,
            float x,
            float y,
            SKPaint paint,
            float textMargin = 0)
        {
            var words = text.Split(new[] { ' ' }).ToList();

            for (var index = 0; index < words.Count; index++)
            {
                var word = words[index];
                // Word n is drawn at y + n * textMargin, so the default margin of 0 stacks every
                // word on the same line.
                skCanvas.DrawText(word, x, y + (textMargin * index), paint);
            }
        }

        public static IEnumerable<T> ReplaceGraphEntry<T>(this IEnumerable<T> enumerable, int index, T value)
        {
            return enumerable.Select((x, i) => index == i ? value : x);
        }

        public static IEnumerable<T> InsertGraphEntry<T>(this IEnumerable<T> enumerable, int index, T value)
        {
            // An index at or past the end matches no element, so nothing is inserted.
            return enumerable.SelectMany((x, i) => index == i ? new[] { value, x } : new[] { x });
        }
    }
}
