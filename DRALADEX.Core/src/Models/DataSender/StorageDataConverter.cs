using Newtonsoft.Json;
using Taltalin.DataCollection.DataSender.Contracts;
using Taltalin.DataCollection.DataSender.Contracts.Enumerations;
using Taltalin.DataCollection.DataSender.Data;
using Taltalin.DataCollection.PremiseCore.Interfaces.Data;
using System;
using System.Text;

namespace DRALADEX.Core.Models.DataSender
{
    /// <summary>
    /// Maps queue items to and from the sqlite row type; CreationTime is not carried in either
    /// direction.
    /// </summary>
    public class StorageDataConverter
    {
        /// <summary>
        /// Convert interface type is a database representation
        /// </summary>
        /// <param name="data">Representation to be converted</param>
        /// <returns>Converts the interface type from the database representation</returns>
        /// <exception cref="ArgumentNullException">Null reference exception</exception>
        public static StorageDataDBRepresentation IStorageDataToIStorageDatabaseRepresentation(IStorageData data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data), "Storage data are missing.");
            }

            // ID is left at zero so sqlite-net assigns it on insert through AutoIncrement.
            StorageDataDBRepresentation representation = new StorageDataDBRepresentation
            {
                Address = data.Address,
                RetryCount = data.RetryCount,
                APIVersion = data.Data.APIVersion,
                ClientID = data.Data.ClientID,
                DocumentVersion = data.Data.DocumentVersion,
                OrganizationID = data.Data.OrganizationID,
                Payload = data.PayloadAsByteArray(),
                PayloadType = EnumToString(data.Data.PayloadType),
                ProductSource = data.Data.ProductSource,
                ProductSourceVersion = data.Data.ProductSourceVersion,
                TaltalinDocumentType = data.Data.TaltalinDocumentType,
                TimeStamp = data.Data.TimeStamp
            };

            return representation;
        }

        /// <summary>
        /// Converts database representation to an interface type.
        /// </summary>
        /// <param name="data">Representation to be converted</param>
        /// <returns>Converts the database representation to an interface type.</returns>
        /// <exception cref="ArgumentNullException">Null reference exception</exception>
        public static IStorageData IStorageDatabaseRepresentationToIStorageData(StorageDataDBRepresentation data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data), "Storage data are missing.");
            }

            // TimeStamp is restored from the row, but the rebuilt StorageData gets a default
            // CreationTime.
            HITelemetryData dataPackage = new HITelemetryData
            {
                APIVersion = data.APIVersion,
                ClientID = data.ClientID,
                DocumentVersion = data.DocumentVersion,
                OrganizationID = data.OrganizationID,
                ProductSource = data.ProductSource,
                ProductSourceVersion = data.ProductSourceVersion,
                TaltalinDocumentType = data.TaltalinDocumentType,
                TimeStamp = data.TimeStamp,
                PayloadType = StringToEnum(data.PayloadType)
            };

            // For JSON, XML and String types this yields the UTF-8 text. For BIN it yields the
            // byte array, whose ToString is the type name, so deserializing below would fail for
            // binary payloads.
            object jsonPayload = ByteArrayToObject(data.Payload, dataPackage.PayloadType);
            // The stored bytes are always read back as a DataTrackingPayload, so only that payload
            // shape round-trips through the queue.
            var dataTrackingPayload = JsonConvert.DeserializeObject<Models.DataTracking.DataTrackingPayload>(jsonPayload.ToString());
            dataPackage.Payload = dataTrackingPayload;

            // StorageData's constructor re-validates the address, so a row with an empty Address
            // throws here.
            StorageData dataObj = new StorageData(data.Address, dataPackage)
            {
                RetryCount = data.RetryCount
            };

            return dataObj;
        }

        /// <summary>
        /// Changes byte array to payload.
        /// </summary>
        /// <param name="payload">A byte array, Json <see cref="DataTrackingPayload"/> data</param>
        /// <param name="payloadType">Type of the payload</param>
        /// <returns>A Json string <see cref="DataTrackingPayload"/> data</returns>
        private static object ByteArrayToObject(byte[] payload, PayloadType payloadType)
        {
            switch (payloadType)
            {
                case PayloadType.JSON:
                case PayloadType.XML:
                case PayloadType.String:
                    {
                        return UTF8Encoding.UTF8.GetString(payload, 0, payload.Length);
                    }
                case PayloadType.BIN:
                    {
                        return payload;
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Method to convert a payloadType string to PayloadType enum
        /// </summary>
        /// <param name="payloadType">string type of the payload</param>
        /// <returns>PayloadType enum</returns>
        private static PayloadType StringToEnum(string payloadType)
        {
            if (payloadType.Equals(PayloadType.JSON.ToString()))
            {
                return PayloadType.JSON;
            }
            else if (payloadType.Equals(PayloadType.BIN.ToString()))
            {
                return PayloadType.BIN;
            }
            else if (payloadType.Equals(PayloadType.String.ToString()))
            {
                return PayloadType.String;
            }
            else if (payloadType.Equals(PayloadType.XML.ToString()))
            {
                return PayloadType.XML;
            }
            else
            {
                // Default value
                return PayloadType.JSON;
            }
        }

        /// <summary>
        /// Method to convert an PayloadType enum to a string
        /// </summary>
        /// <param name="payloadType">PayloadType enum</param>
        /// <returns>String value of the payload type</returns>
        private static string EnumToString(PayloadType payloadType)
        {
            return payloadType.ToString();
        }
    }
}
