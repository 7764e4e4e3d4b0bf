/*
 * Adds a setter to the public rule-set version manager, so internal code can store a Version for a
 * given Side.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System;
    using BleWrapper.Core.Contracts;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;

    internal interface IBleRuleSetVersionManagerInternal : IBleRuleSetVersionManager
    {
        void SetVersion(Side side, Version value);
    }
}
