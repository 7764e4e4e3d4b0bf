/*
 * Six nullable integers, Class1 to Class6, used as AcousticalContextCurrent.Classes.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
	public class Classes
	{
		public int? Class1 { get; set; }

		public int? Class2 { get; set; }

		public int? Class3 { get; set; }

		public int? Class4 { get; set; }

		public int? Class5 { get; set; }

		public int? Class6 { get; set; }
	}
}
