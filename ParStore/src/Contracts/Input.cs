/*
 * Read-only contract for a service input parameter: identity, type, default, competences,
 * configuration kind, scalar conversion, step values and vector elements.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
	public interface Input
	{
		bool AllowMacroAccess { get; }
		string CoreCompetence { get; }
		uint DefaultValue { get; }
		string Description { get; }
		ETemplateConfigurationTypes ETemplateConfiguration { get; }
		Guid Id { get; }
		int InputId { get; }
		string InputType { get; }
		bool IsProgramDependent { get; }
		string Name { get; }
		/// <summary>
		/// The bit width is a byte, so at most 255, whereas command inputs use a uint width.
		/// </summary>
		byte NumberOfBits { get; }
		string ReviewCompetence { get; }
		ScalarValue ScalarValue { get; }
		string ServiceName { get; }
		string ServiceVersion { get; }
		int ServiceId { get; }
		ICollection<StepValue> StepValues { get; }
		ICollection<VectorValue> VectorElements { get; }
	}
}
