/*
 * Loads the service export once at construction and turns it into contract objects on request. The
 * public parameterless constructor reads the XML embedded in the assembly; the path constructor
 * and CreateForTest read text through a ParStoreFileSystem. Either way fapiServices is set before
 * any getter runs, and each getter builds new contracts from it with a fresh ContractBuilder.
 */
using ParStore.Contracts;
using ParStore.Serializer;
using ParStore.Serializer.Xml;
using System.Collections.Generic;

namespace ParStore.Interface
{
	internal class Repository
	{
		private FapiServices fapiServices;

		internal static Repository CreateForTest(ParStoreFileSystem fileSystemGateway)
		{
			return new Repository(fileSystemGateway);
		}

		public Repository()
		{
			InitializeRepository();
		}

		public Repository(string parStoreXmlPath) :
			this(new ParStoreFileSystemGateway(parStoreXmlPath))
		{
		}

		private void InitializeRepository(ParStoreFileSystem parStoreFileSystem)
		{
			var serializer = new XmlExportModelSerializer();
			// Reads from the gateway's default path, which for the path constructor is the path
			// given there.
			fapiServices = serializer.DeserializeFromRepository(parStoreFileSystem.ReadExportFile());
		}

		private void InitializeRepository()
		{
			var serializer = new XmlExportModelSerializer();

			var resolver = new ResourceResolver();
			var stream = resolver.ResolveParStoreExportAsStream();

			fapiServices = serializer.DeserializeFromStream(stream);
		}

		private Repository(ParStoreFileSystem parStoreFileSystem)
		{
			InitializeRepository(parStoreFileSystem);
		}

		internal IEnumerable<FapiClientServiceContract> GetFapiClientServiceContracts()
		{
			var builder = new ContractBuilder();
			return builder.CreateFapiClientServiceContracts(fapiServices.Services);
		}

		internal IEnumerable<ProductConfigurationServiceContract> GetFapiProductConfigurationServiceContracts()
		{
			var builder = new ContractBuilder();
			return builder.CreateProductConfigurationServiceContract(fapiServices.Services);
		}
	}
}
