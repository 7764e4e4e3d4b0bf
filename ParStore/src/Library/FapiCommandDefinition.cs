/*
 * Settable implementation of FapiCommand, built either through property setters or through the
 * full constructor that FapiCommandDefinitionBuilder calls. The constructor keeps the given inputs
 * collection by reference, so later changes to that collection show through CommandInputs.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
	public class FapiCommandDefinition : FapiCommand
	{
		/// <summary>
		/// Leaves CommandInputs and the strings null until they are set.
		/// </summary>
		public FapiCommandDefinition()
		{
		}

		public FapiCommandDefinition(int commandId, string description, Guid id, string name, string serviceName, string serviceVersion, int serviceId, ICollection<FapiCommandInput> commandInputs)
		{
			CommandId = commandId;
			CommandInputs = commandInputs;
			Description = description;
			Id = id;
			Name = name;
			ServiceName = serviceName;
			ServiceVersion = serviceVersion;
			ServiceId = serviceId;
		}

		#region  Model Properties

		public int CommandId { get; set; }
		public ICollection<FapiCommandInput> CommandInputs { get; set; }
		public string Description { get; set; }
		public Guid Id { get; set; }
		public string Name { get; set; }
		public string ServiceName { get; set; }
		public string ServiceVersion { get; set; }
		public int ServiceId { get; set; }

		#endregion Model Properties	
	}
}
