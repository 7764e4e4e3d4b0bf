/*
 * Turns FapiServices into a string and back, one method each way.
 */
namespace ParStore.Serializer
{
   public interface ParStoreModelExport
   {
      string Serialize(FapiServices fakeServices);

      FapiServices Deserialize(string serializedFapiServices);
   }
}
