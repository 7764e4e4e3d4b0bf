/*
 * Settable implementation of the Service contract. The full constructor sets every property except
 * State, which stays null until assigned, and it keeps the collections by reference. SecurityLevel
 * is held as text, so any string is accepted here; turning it into the SecurityLevel enum with
 * ToEnumValue throws for text that names no level.
 */
using ParStore.Contracts;
using System;
using System.Collections.Generic;

namespace ParStore.Library
{
    public class ServiceDomainDefinition : Service
    {
		public string Description { get; set; }
        public string DomainExpert { get; set; }
        public ICollection<FapiCommand> FapiCommands { get; set; }
        public Guid Id { get; set; }
        public ICollection<Input> Inputs { get; set; }
        public string ImplementationVersion { get; set; }
        public string Name { get; set; }
        public int ServiceId { get; set; }
        public string SecurityLevel { get; set; }
        public string State { get; set; }
        public string ServiceImplementer { get; set; }
        public string Version { get; set; }

		#region Constructor	
		/// <summary>
		/// Leaves every property null or zero.
		/// </summary>
		public ServiceDomainDefinition()
		{
		}

		public ServiceDomainDefinition(string description, string domainExpert, ICollection<FapiCommand> fapiCommands,
			Guid id, ICollection<Input> inputs, string implementationVersion, string name, int serviceId,
			string serviceImplementer, string version, string securityLevel)
		{
			Description = description;
			DomainExpert = domainExpert;
			FapiCommands = fapiCommands;
			Id = id;
			Inputs = inputs;
			ImplementationVersion = implementationVersion;
			Name = name;
			ServiceId = serviceId;
			ServiceImplementer = serviceImplementer;
			Version = version;
			SecurityLevel = securityLevel;
		}
		#endregion Constructor
	}
}
