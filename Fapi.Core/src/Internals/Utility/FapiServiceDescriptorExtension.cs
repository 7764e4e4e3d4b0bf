/*
 * Converts a device service descriptor into a FapiServiceDto with no name and a two-part version,
 * for example major 3 and minor 1 giving 3.1.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using FapiServiceDescriptor = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiServiceDescriptor;

namespace Fapi.Core.Internals.Utility
{
    internal static class FapiServiceDescriptorExtension
    {
        public static FapiServiceDto ToFapiServiceDto(this FapiServiceDescriptor fapiServiceDescriptor)
        {
            var version = new Version(fapiServiceDescriptor.MajorVersion, fapiServiceDescriptor.MinorVersion);
            // A two-part Version prints as "3.1", which is the text ParStoreAccess compares
            // against stored version strings.
            return new FapiServiceDto("", fapiServiceDescriptor.ServiceId, version);
        }
    }
}
