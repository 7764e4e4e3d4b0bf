/*
 * Defines fixed class-mapping step values that pair an integer id with a name, and converts an id
 * or name back to its instance through a shared registry.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	public class Classifier
	{
		public Classifier() { }
		public sealed class ClassMappingStep_5_0 : Step
		{
			public static readonly ClassMappingStep_5_0 UnknownStepValue;
			public static readonly ClassMappingStep_5_0 _4_classes_available;
			public static readonly ClassMappingStep_5_0 _3_classes_available;
			public static readonly ClassMappingStep_5_0 _2_classes_available;
			public static readonly Steps<ClassMappingStep_5_0> Steps;
			static ClassMappingStep_5_0()
			{
				// The unknown value, id -1, is passed apart from the ordinary steps with ids 0 to
				// 2, and each assignment here also fills its static field.
				Steps = new Steps<ClassMappingStep_5_0>(
					UnknownStepValue = new ClassMappingStep_5_0(-1, "UnknownStepValue - Classifier 5.0 - ClassMapping"),
					new[] {
							_4_classes_available = new ClassMappingStep_5_0(0, "4 classes available"),_3_classes_available = new ClassMappingStep_5_0(1, "3 classes available"),_2_classes_available = new ClassMappingStep_5_0(2, "2 classes available")
					});
			}
			/// <summary>
			/// Being private, the constructor limits instances to those built in the static
			/// constructor.
			/// </summary>
			private ClassMappingStep_5_0(int id, string name) : base(id, name) { }
			public static explicit operator ClassMappingStep_5_0(int id) { return Steps.GetStepByID(id); }
			public static explicit operator ClassMappingStep_5_0(string name) { return Steps.GetStepByName(name); }
		}
	}
}
