/*
 * Converts a FAPI service descriptor into a FapiServiceDto. It builds a Version from the
 * descriptor's major and minor numbers and passes an empty string as the DTO's first argument,
 * next to the service id.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi
{
    public static class FapiServiceDescriptorExtension
    {
        public static Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiServiceDto ToFapiServiceDto(this FapiServiceDescriptor fapiServiceDescriptor)
        {
            var version = new Version(fapiServiceDescriptor.MajorVersion, fapiServiceDescriptor.MinorVersion);
            return new Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiServiceDto("", fapiServiceDescriptor.ServiceId, version);
        }
    }
}
