/*
 * Export model that both XML serializers read and write. A FapiServices root holds services; each
 * service holds inputs and commands; inputs hold steps and vectors; commands hold command inputs,
 * which hold steps. Child records also carry Guid fields named after their parent (ServiceId,
 * InputId, CommandId). Format, formula and range fields sit flat on Input and CommandInput, and
 * SecurityLevel and ETemplateConfiguration are plain strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ParStore.Serializer
{
	/// <summary>
	/// The DataContract and DataMember attributes govern only DataContractSerializer, which with no
	/// Order set writes members alphabetically; XmlSerializer ignores them and uses the public
	/// properties.
	/// </summary>
	[DataContract(Namespace = "")]
	public class FapiServices
	{
		/// <summary>
		/// The list is not initialized, so XML without a Services element leaves it null.
		/// </summary>
		[DataMember]
		public List<Service> Services { get; set; }
	}

	/// <summary>
	/// This is a separate class from the Contracts Service interface; both names appear in the
	/// Interface code, so the namespace decides which one is meant.
	/// </summary>
	[DataContract(Namespace = "")]
	public class Service
	{
		[DataMember]
		public System.Guid Id { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Version { get; set; }

		[DataMember]
		public string SecurityLevel { get; set; }

		[DataMember]
		public int ServiceId { get; set; }

		[DataMember]
		public string RuleSetType { get; set; }

		[DataMember]
		public string State { get; set; }

		/// <summary>
		/// All platforms are held as one string, not as a list.
		/// </summary>
		[DataMember]
		public string Platforms { get; set; }

		[DataMember]
		public List<Input> Inputs { get; set; }

		[DataMember]
		public List<FapiCommand> FapiCommands { get; set; }
	}

	[DataContract(Namespace = "")]
	public class Input
	{
		/// <summary>
		/// A Guid here, whereas the Contracts Input exposes ServiceId as an int.
		/// </summary>
		[DataMember]
		public System.Guid ServiceId { get; set; }

		[DataMember]
		public System.Guid Id { get; set; }

		[DataMember]
		public bool AllowMacroAccess { get; set; }

		[DataMember]
		public string CoreCompetence { get; set; }

		[DataMember]
		public uint DefaultValue { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string ETemplateConfiguration { get; set; }

		[DataMember]
		public string Format { get; set; }

		[DataMember]
		public string Formula { get; set; }

		[DataMember]
		public int InputId { get; set; }

		[DataMember]
		public string InputType { get; set; }

		[DataMember]
		public long? Minimum { get; set; }

		[DataMember]
		public long? Maximum { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string InverseFormula { get; set; }

		[DataMember]
		public bool IsProgramDependent { get; set; }

		[DataMember]
		public string ReviewCompetence { get; set; }

		[DataMember]
		public string Unit { get; set; }

		/// <summary>
		/// A byte here, while CommandInput.NumberOfBits is a uint.
		/// </summary>
		[DataMember]
		public byte NumberOfBits { get; set; }

		[DataMember]
		public virtual List<Step> StepValues { get; set; }

		/// <summary>
		/// Named VectorValues here, while the Contracts Input exposes VectorElements.
		/// </summary>
		[DataMember]
		public virtual List<Vector> VectorValues { get; set; }
	}

	[DataContract(Namespace = "")]
	public class Vector
	{
		[DataMember]
		public System.Guid InputId { get; set; }

		[DataMember]
		public System.Guid Id { get; set; }

		[DataMember]
		public string Label { get; set; }

		[DataMember]
		public byte ModelId { get; set; }

		[DataMember]
		public uint DefaultValue { get; set; }
	}

	/// <summary>
	/// XmlType fixes the XmlSerializer type name as FapiCommand; the DataContract attribute covers
	/// DataContractSerializer.
	/// </summary>
	[System.Xml.Serialization.XmlType("FapiCommand")]
	[DataContract(Namespace = "")]
	public class FapiCommand
	{
		[DataMember]
		public System.Guid ServiceId { get; set; }

		[DataMember]
		public System.Guid Id { get; set; }

		/// <summary>
		/// The integer command number, separate from the Guid Id that command inputs reference
		/// through their own CommandId.
		/// </summary>
		[DataMember]
		public int CommandId { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public List<CommandInput> CommandInputs { get; set; }
	}

	[DataContract(Namespace = "")]
	public class CommandInput
	{
		/// <summary>
		/// A Guid here, unlike the int CommandId on FapiCommand.
		/// </summary>
		[DataMember]
		public System.Guid CommandId { get; set; }

		[DataMember]
		public System.Guid Id { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string Format { get; set; }

		[DataMember]
		public string Formula { get; set; }

		[DataMember]
		public string InverseFormula { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public uint NumberOfBits { get; set; }

		[DataMember]
		public uint InputIndex { get; set; }

		/// <summary>
		/// Named Steps here, while Input uses StepValues, so the two lists appear under different
		/// element names.
		/// </summary>
		[DataMember]
		public List<Step> Steps { get; set; }
	}

	/// <summary>
	/// Step is shared by Input.StepValues and CommandInput.Steps; in both, its InputId holds a
	/// Guid.
	/// </summary>
	[DataContract(Namespace = "")]
	public class Step
	{
		[DataMember]
		public System.Guid InputId { get; set; }

		[DataMember]
		public System.Guid Id { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public int Value { get; set; }
	}
}
