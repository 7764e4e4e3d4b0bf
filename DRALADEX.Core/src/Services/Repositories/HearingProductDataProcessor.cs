/*
 * Turns hearing-product data into per-ear raw records and merges two raw records into one.
 * GetHearingProductDataRaw splits a HearingProductData into optional left and right
 * HearingProductDataRaw objects, using ConvertHearingProductDataToRaw to copy fields and tag each
 * with its ear. MergeHearingProductDataRaw takes such a pair and returns a single record. When
 * only one side exists, it returns that side. When both exist, it builds a combined record. The
 * class holds no state, so calls can come in any order.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Repositories
{
    public class HearingProductDataProcessor
    {
        /// <summary>
        /// Merges the  left and right hearing product raw data and resultant hearing product object.
        /// </summary>
        /// <param name="leftHearingProductDataRaw">The left hearing product raw data.</param>
        /// <param name="rightHearingProductDataRaw">The right hearing product raw data.</param>
        public HearingProductDataRaw MergeHearingProductDataRaw(HearingProductDataRaw leftHearingProductDataRaw, HearingProductDataRaw rightHearingProductDataRaw)
        {
            // Stays null when both inputs are null, so the caller gets null back rather than an
            // empty record.
            HearingProductDataRaw hearingProductDataRaw = null;
            // With one side only, the same instance is returned, not a copy, and its earSide stays
            // Left or Right instead of becoming Both.
            if (leftHearingProductDataRaw is not null && rightHearingProductDataRaw is null)
            {
                hearingProductDataRaw = leftHearingProductDataRaw;
            }
            else if (leftHearingProductDataRaw is null && rightHearingProductDataRaw is not null)
            {
                hearingProductDataRaw = rightHearingProductDataRaw;
            }
            else if (leftHearingProductDataRaw is not null && rightHearingProductDataRaw is not null)
            {
                // Only this branch creates a new object, so later changes to the result do not
                // touch either input.
                hearingProductDataRaw = new HearingProductDataRaw();
                hearingProductDataRaw.earSide = EarSide.Both;
                // Manufacturer, Model, CompanyCode and PlatformType come from the left record
                // alone, and any differing right-side values are dropped.
                hearingProductDataRaw.Manufacturer = leftHearingProductDataRaw.Manufacturer;
                hearingProductDataRaw.Model = leftHearingProductDataRaw.Model;
                hearingProductDataRaw.CompanyCode = leftHearingProductDataRaw.CompanyCode;
                hearingProductDataRaw.PlatformType = leftHearingProductDataRaw.PlatformType;

                // Each feature flag is the logical OR of both sides. For example, left
                // BluetoothEnabled true with right false gives true, and it is false only when
                // both are false.
                if (leftHearingProductDataRaw.RemoteFittingEnabled || rightHearingProductDataRaw.RemoteFittingEnabled)
                {
                    hearingProductDataRaw.RemoteFittingEnabled = true;
                }
                else
                {
                    hearingProductDataRaw.RemoteFittingEnabled = false;
                }
                if (leftHearingProductDataRaw.IntelliZoomEnabled || rightHearingProductDataRaw.IntelliZoomEnabled)
                {
                    hearingProductDataRaw.IntelliZoomEnabled = true;
                }
                else
                {
                    hearingProductDataRaw.IntelliZoomEnabled = false;
                }
                if (leftHearingProductDataRaw.IntelliSideEnabled || rightHearingProductDataRaw.IntelliSideEnabled)
                {
                    hearingProductDataRaw.IntelliSideEnabled = true;
                }
                else
                {
                    hearingProductDataRaw.IntelliSideEnabled = false;
                }
                if (leftHearingProductDataRaw.BluetoothEnabled || rightHearingProductDataRaw.BluetoothEnabled)
                {
                    hearingProductDataRaw.BluetoothEnabled = true;
                }
                else
                {
                    hearingProductDataRaw.BluetoothEnabled = false;
                }
                if (leftHearingProductDataRaw.ProgramSwitchEnabled || rightHearingProductDataRaw.ProgramSwitchEnabled)
                {
                    hearingProductDataRaw.ProgramSwitchEnabled = true;
                }
                else
                {
                    hearingProductDataRaw.ProgramSwitchEnabled = false;
                }
                if (leftHearingProductDataRaw.SoundBalanceEnabled || rightHearingProductDataRaw.SoundBalanceEnabled)
                {
                    hearingProductDataRaw.SoundBalanceEnabled = true;
                }
                else
                {
                    hearingProductDataRaw.SoundBalanceEnabled = false;
                }
            }
            // Null, one of the inputs, or the newly merged record.
            return hearingProductDataRaw;
        }

        /// <summary>
        /// Each out parameter is null when that ear has no product, so MergeHearingProductDataRaw
        /// can take the pair as it is. hearingProductData itself is dereferenced, so it must not be
        /// null.
        /// </summary>
        public void GetHearingProductDataRaw(HearingProductData hearingProductData, out HearingProductDataRaw leftHearingProductDataRaw, out HearingProductDataRaw rightHearingProductDataRaw)
        {
            leftHearingProductDataRaw = null;
            rightHearingProductDataRaw = null;
            if(hearingProductData.LeftHearingProduct is not null)
            {
                leftHearingProductDataRaw = ConvertHearingProductDataToRaw(hearingProductData.LeftHearingProduct, EarSide.Left);
            }

            if (hearingProductData.RightHearingProduct is not null)
            {
                rightHearingProductDataRaw = ConvertHearingProductDataToRaw(hearingProductData.RightHearingProduct, EarSide.Right);
            }
        }

        /// <summary>
        /// Copies each field one to one and sets earSide from the argument, because HearingProduct
        /// carries no side of its own here.
        /// </summary>
        private static HearingProductDataRaw ConvertHearingProductDataToRaw(HearingProduct hearingProduct, EarSide earSide)
        {
            return new HearingProductDataRaw()
            {
                earSide = earSide,
                Manufacturer = hearingProduct.Manufacturer,
                Model = hearingProduct.Model,
                RemoteFittingEnabled = hearingProduct.RemoteFittingEnabled,
                IntelliZoomEnabled = hearingProduct.IntelliZoomEnabled,
                IntelliSideEnabled = hearingProduct.IntelliSideEnabled,
                BluetoothEnabled = hearingProduct.BluetoothEnabled,
                CompanyCode = hearingProduct.CompanyCode,
                ProgramSwitchEnabled = hearingProduct.ProgramSwitchEnabled,
                SoundBalanceEnabled = hearingProduct.SoundBalanceEnabled,
                PlatformType = hearingProduct.PlatformType
            };
        }
    }
}
