/*
 * Data holder for the Cr1, Cr2 and Gain offset sets, plus an enabled flag and an
 * individual-preset-active flag.
 */
using Component.DigitalAssistant.Configuration.Fitting;
namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
	public class ClassBasedFrequencyShapingArgs
	{
		public ClassBasedFrequencyOffset Cr1 { get; set; }
		public ClassBasedFrequencyOffset Cr2 { get; set; }
		public ClassBasedFrequencyOffset Gain { get; set; }

		public bool IsEnabled { get; set; }
		public bool IsIndividualPresetActive { get; set; }
	}
}
