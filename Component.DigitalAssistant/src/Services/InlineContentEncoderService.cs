/*
 * Turns an SVG embedded in this assembly into a base64 data URI for inline display. Returns an
 * empty string when no resource matches key.
 */
using System.Linq;
using System.Reflection;

namespace Component.DigitalAssistant.Services
{
	public class InlineContentEncoderService
    {
		public static string GetBase64UrlEncodedSvgResource(string key)
		{
			var assembly = Assembly.GetExecutingAssembly();

			var names = assembly.GetManifestResourceNames();
			// Matches on ".key." inside the resource name. SingleOrDefault throws if more than one
			// name matches.
			var inlineResourceName = names
				.SingleOrDefault(resourcePath => resourcePath.Contains("." + key + "."));

			if (inlineResourceName == null)
				return string.Empty;

			var stream = assembly.GetManifestResourceStream(inlineResourceName);

			if (stream == null)
				return string.Empty;

			var buffer = new byte[stream.Length];

			stream.ReadAsync(buffer, 0, buffer.Length);

			return "data:image/svg+xml;base64," + System.Convert.ToBase64String(buffer);
		}
	}
}
