/*
 * Settable implementation of Input, built through property setters or through the full constructor
 * that InputDefinitionBuilder calls. The constructor copies each argument into the matching
 * property and keeps collections and the scalar value by reference. The parameterless constructor
 * leaves reference properties null, numbers zero and ETemplateConfiguration at None.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
	public class InputDefinition : Input
	{
		#region Model Properties

		public bool AllowMacroAccess { get; set; }
		public string CoreCompetence { get; set; }
		public uint DefaultValue { get; set; }
		public string Description { get; set; }
		public ETemplateConfigurationTypes ETemplateConfiguration { get; set; }
		public Guid Id { get; set; }
		public int InputId { get; set; }
		public string InputType { get; set; }
		public bool IsProgramDependent { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// Byte width, so 0 to 255 bits.
		/// </summary>
		public byte NumberOfBits { get; set; }
		public string ReviewCompetence { get; set; }
		public ScalarValue ScalarValue { get; set; }
		public string ServiceName { get; set; }
		public string ServiceVersion { get; set; }
		public int ServiceId { get; set; }
		public ICollection<StepValue> StepValues { get; set; }
		public ICollection<VectorValue> VectorElements { get; set; }
		#endregion Model Properties

		public InputDefinition()
		{
		}

		/// <summary>
		/// In this signature serviceVersion comes before serviceId, unlike the property order;
		/// positional callers must follow the parameter list, not the properties.
		/// </summary>
		public InputDefinition(bool allowMacroAccess, string coreCompetence, uint defaultValue, string description, 
			ETemplateConfigurationTypes eTemplateConfiguration, Guid id, int inputId, string inputType, bool isProgramDependent, string name,
			byte numberOfBits, string reviewCompetence, ScalarValue scalarValue, string serviceName,
			string serviceVersion, int serviceId, ICollection<StepValue> stepValues, ICollection<VectorValue> vectorElements)
		{
			AllowMacroAccess = allowMacroAccess;
			CoreCompetence = coreCompetence;
			DefaultValue = defaultValue;
			Description = description;
			ETemplateConfiguration = eTemplateConfiguration;
			Id = id;
			InputId = inputId;
			InputType = inputType;
			IsProgramDependent = isProgramDependent;
			Name = name;
			NumberOfBits = numberOfBits;
			ReviewCompetence = reviewCompetence;
			ScalarValue = scalarValue;
			ServiceName = serviceName;
			ServiceId = serviceId;
			ServiceVersion = serviceVersion;
			StepValues = stepValues;
			VectorElements = vectorElements;
		}
	}
}
