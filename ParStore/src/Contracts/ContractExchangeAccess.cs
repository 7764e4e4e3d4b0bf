/*
 * Declares a store contract for platform information, services, inputs, outputs and FapiCommand
 * records: reads mostly filter by service name and version, writes add or update whole objects or
 * delete by Guid, beside a Commit call.
 */
using System;
using System.Collections.Generic;

namespace ParStore.Contracts
{
  public interface StoreAccess
  {
    PlatformInformation GetPlatformInformation(uint contractId, uint minor, uint modelId);
    IEnumerable<Service> GetServices();
    IEnumerable<Service> GetServices(string serviceName, string serviceVersion);
    IEnumerable<Input> GetProductInputs(string serviceName, string serviceVersion);
    IEnumerable<Input> GetClientInputs(string serviceName, string serviceVersion);
    /// <summary>
    /// Client outputs and client status outputs reuse the Input type, and so do their add methods.
    /// </summary>
    IEnumerable<Input> GetClientOutputs(string serviceName, string serviceVersion);
    IEnumerable<Input> GetClientStatusOutputs(string serviceName, string serviceVersion);
    IEnumerable<FapiCommand> GetFapiCommands(string serviceName, string serviceVersion);

    void AddPlatformConfiguration(PlatformInformation platformInformation);
    void AddService(Service service);
    void AddProductInput(Input input);
    void AddClientInput(Input input);
    void AddClientOutput(Input output);
    void AddClientStatusOutput(Input output);
    void AddFapiCommand(FapiCommand command);

    /// <summary>
    /// Deletes take only a Guid, so DeleteInput gets no hint of which of the four Input lists an id
    /// belongs to.
    /// </summary>
    void DeleteService(System.Guid id);
    void DeleteInput(System.Guid id);
    void DeleteFapiCommand(System.Guid id);

    void UpdateService(Service service);
    void UpdateInput(Input input);
    void UpdateFapiCommand(FapiCommand command);

    void Commit();
  }

  public interface VectorValue
  {
     uint DefaultValue { get; }
     Guid Id { get; }
     string Label { get; }
     /// <summary>
     /// This is a byte, while GetPlatformInformation takes its model id as a uint.
     /// </summary>
     Byte ModelId { get; }
  }

}
