/*
 * Declares the BabyBoomer service identity, ID 50 at version 3.0, on the partial class that holds
 * the versioned nested types.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class BabyBoomer : ProductFapiConfiguration.BabyBoomer
    {
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("BabyBoomer", 50u, new Version("3.0"));
    }
}
