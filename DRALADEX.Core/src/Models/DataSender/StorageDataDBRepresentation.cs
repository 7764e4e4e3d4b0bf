using SQLite;
using System;
using System.Collections.Generic;

namespace DRALADEX.Core.Models.DataSender
{
    /// <summary>
    /// sqlite-net table row for the upload queue; property names become column names, so renaming
    /// one changes the schema.
    /// </summary>
    public class StorageDataDBRepresentation
    {
        /// <summary>
        /// Id that is being incremented by each new data item added to the database
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        /// <summary>
        /// The address for the backend.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Taltalin document type
        /// </summary>
        public string TaltalinDocumentType { get; set; }

        /// <summary>
        /// Payload type
        /// </summary>
        public string PayloadType { get; set; }

        /// <summary>
        /// Document version
        /// </summary>
        public string DocumentVersion { get; set; }

        /// <summary>
        /// Timestamp of the payload send from the SIS
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// The product source
        /// </summary>
        public string ProductSource { get; set; }

        /// <summary>
        /// Client Id
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// Product source version
        /// </summary>
        public string ProductSourceVersion { get; set; }

        /// <summary>
        /// Organization Id
        /// </summary>
        public string OrganizationID { get; set; }

        /// <summary>
        /// API version
        /// </summary>
        public string APIVersion { get; set; }

        /// <summary>
        /// Stored payload
        /// </summary>
        public byte[] Payload { get; set; }

        /// <summary>
        /// RetryCount
        /// </summary>
        public int RetryCount { get; set; }
    }

    /// <summary>
    /// Compares rows by database ID only, so two rows with different contents but the same ID count
    /// as equal. Null arguments throw.
    /// </summary>
    internal class StorageDataDBRepresentationSameID : EqualityComparer<StorageDataDBRepresentation>
    {
        public override bool Equals(StorageDataDBRepresentation x, StorageDataDBRepresentation y)
        {
            return x.ID == y.ID;
        }

        public override int GetHashCode(StorageDataDBRepresentation obj)
        {
            return obj.ID.GetHashCode();
        }
    }
}
