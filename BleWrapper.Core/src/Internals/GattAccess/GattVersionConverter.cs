/*
 * Works out which GATT layout a device exposes from its list of discovered services, and reports
 * it as a Version with major number 13, 11, 10, 9, 8, 7, 6 or 5. ToGattVersion runs the checks
 * from newest to oldest and returns the first that matches, so the order matters wherever the
 * checks overlap. Layouts 13, 11, 10 and 9 require the same four services and are told apart only
 * by which characteristics of the c8f777d0 service appear first, read through
 * GetCharacteristicsAsync. Layouts 8 and older are decided from service Ids alone, without reading
 * from the device. When nothing matches, UnknownGattVersionException is thrown.
 */
namespace BleWrapper.Core.Internals.GattAccess
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Internals.Contracts;
    using Foundation.Core.BusinessLayer.Logger;
    using Plugin.BLE.Abstractions.Contracts;

    #region Attitude

    /// <summary>
    ///     The gatt version converter.
    /// </summary>
    internal class GattVersionConverter : IGattVersionConverter
    {
        #region Public Methods and Operators

        /// <summary>The to gatt version.</summary>
        /// <param name="service">The service.</param>
        /// <returns>The gatt version.</returns>
        /// <exception cref="UnknownGattVersionException">Throws UnknownGattVersionException</exception>
        public async Task<Version> ToGattVersion(IReadOnlyList<IService> service)
        {
            // Each of the four async checks may await GetCharacteristicsAsync, and each later one
            // runs only after the earlier ones returned false. As a result, the c8f777d0 service's
            // characteristics can be requested up to four times in one call.
            if (await IsGatt13Async(service)) return new Version(13, 0);

            if (await IsGatt11Async(service)) return new Version(11, 0);

            if (await IsGatt10Async(service)) return new Version(10, 0);

            if (await IsGatt9Async(service)) return new Version(9, 0);

            // From here on only service Ids are compared. Layout 8 needs the 62f7e35b service
            // where the newer layouts need c8f777d0.
            if (IsGatt8(service)) return new Version(8, 0);

            // Layouts 7 and 6 require the same pair of services and differ only on 56772eaf: with
            // it the result is 7, without it 6. A device having c8f7a831 and c8f7d5ad therefore
            // always ends at one of these two.
            if (IsGatt7(service)) return new Version(7, 0);

            if (IsGatt6(service)) return new Version(6, 0);

            // Layout 5 is recognised by an unrelated pair of services, 8b82105d and 8b821572, and
            // is tried last.
            if (IsGatt5(service)) return new Version(5, 0);

            // An empty service list also lands here, since every check requires at least one
            // service to be present.
            throw new UnknownGattVersionException();
        }

        #endregion

        #region Methods

        /// <summary>The is gatt 13.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="bool" />.</returns>
        private static async Task<bool> IsGatt13Async(IReadOnlyList<IService> services)
        {
            // Both c8f7a831 and c8f777d0 must be present. Guid.Parse sits inside each lambda, so
            // the Guid is parsed again for every service examined.
            var isGatt13 = services.Any(s => s.Id.Equals(Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49")))
                           && services.Any(s => s.Id.Equals(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49")));

            // The characteristic read is only awaited when both services exist, so lists that
            // cannot match cause no device access.
            if (isGatt13) isGatt13 = await HasGatt13ProgramInfoAsync(services);

            // The 56772eaf and d1d4dc2a services are checked only after the await. A device
            // lacking them still has its characteristics read before the result comes out false.
            var b = isGatt13 && services.Any(s => s.Id.Equals(Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a")))
                             && services.Any(s => s.Id.Equals(Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2")));
            return b;
        }

        /// <summary>The has gatt 13 program info.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="Task" />.</returns>
        private static async Task<bool> HasGatt13ProgramInfoAsync(IReadOnlyList<IService> services)
        {
            // Only services with Id c8f777d0 are inspected. If that service appears more than
            // once, a later instance is examined whenever an earlier one held none of the deciding
            // characteristics.
            foreach (var service in services)
            {
                if (service.Id.Equals(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49")))
                {
                    var characteristics = await service.GetCharacteristicsAsync();
                    CheckCharacteristics(characteristics, service);

                    foreach (var characteristic in characteristics)
                    {
                        // The first of the three Ids met in list order decides. For example,
                        // characteristics listed as [c8f79346, c8f7ac86] give false, because
                        // c8f79346 is met first. Any other characteristic is skipped.
                        if (characteristic.Id.Equals(Guid.Parse("c8f7ac86-21b2-45b8-87f8-bd49a13eff49"))) return true;

                        if (characteristic.Id.Equals(Guid.Parse("c8f7a5ab-21b2-45b8-87f8-bd49a13eff49"))) return false;

                        if (characteristic.Id.Equals(Guid.Parse("c8f79346-21b2-45b8-87f8-bd49a13eff49"))) return false;
                    }
                }
            }

            // This is reached when the service is absent or its characteristics contain none of
            // c8f7ac86, c8f7a5ab and c8f79346.
            return false;
        }

        /// <summary>The is gatt 11.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="bool" />.</returns>
        private static async Task<bool> IsGatt11Async(IReadOnlyList<IService> services)
        {
            // Same service preconditions as IsGatt13Async; only the characteristic test differs.
            var isGatt11 = services.Any(s => s.Id.Equals(Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49")))
                           && services.Any(s => s.Id.Equals(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49")));

            if (isGatt11) isGatt11 = await HasGatt11ProgramInfoAsync(services);

            var b = isGatt11 && services.Any(s => s.Id.Equals(Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a")))
                             && services.Any(s => s.Id.Equals(Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2")));
            return b;
        }

        /// <summary>The has gatt 11 program info.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="Task" />.</returns>
        private static async Task<bool> HasGatt11ProgramInfoAsync(IReadOnlyList<IService> services)
        {
            foreach (var service in services)
            {
                if (service.Id.Equals(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49")))
                {
                    var characteristics = await service.GetCharacteristicsAsync();
                    CheckCharacteristics(characteristics, service);

                    foreach (var characteristic in characteristics)
                    {
                        // c8f79346 is accepted unless c8f7a5ab or c8f7fac0 comes before it, while
                        // c8f7ac86 is skipped. So [c8f79346, c8f7ac86] fails the layout 13 test
                        // and passes here.
                        if (characteristic.Id.Equals(Guid.Parse("c8f79346-21b2-45b8-87f8-bd49a13eff49"))) return true;

                        if (characteristic.Id.Equals(Guid.Parse("c8f7a5ab-21b2-45b8-87f8-bd49a13eff49"))) return false;

                        if (characteristic.Id.Equals(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49"))) return false;
                    }
                }
            }

            return false;
        }

        /// <summary>The is gatt 10.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="bool" />.</returns>
        private static async Task<bool> IsGatt10Async(IReadOnlyList<IService> services)
        {
            // Same service preconditions as the two checks above.
            var isGatt10 = services.Any(s => s.Id.Equals(Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49")))
                           && services.Any(s => s.Id.Equals(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49")));

            if (isGatt10) isGatt10 = await HasGatt10ProgramInfoAsync(services);

            var b = isGatt10 && services.Any(s => s.Id.Equals(Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a")))
                             && services.Any(s => s.Id.Equals(Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2")));
            return b;
        }

        /// <summary>The has gatt 10 program info.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="Task" />.</returns>
        private static async Task<bool> HasGatt10ProgramInfoAsync(IReadOnlyList<IService> services)
        {
            foreach (var service in services)
            {
                if (service.Id.Equals(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49")))
                {
                    var characteristics = await service.GetCharacteristicsAsync();
                    CheckCharacteristics(characteristics, service);

                    foreach (var characteristic in characteristics)
                    {
                        // c8f7a5ab is accepted unless c8f7fac0 precedes it. For example,
                        // [c8f7a5ab] alone is rejected by the 13 and 11 tests, where c8f7a5ab
                        // returns false, and is accepted here.
                        if (characteristic.Id.Equals(Guid.Parse("c8f7a5ab-21b2-45b8-87f8-bd49a13eff49"))) return true;

                        if (characteristic.Id.Equals(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49"))) return false;
                    }
                }
            }

            return false;
        }

        /// <summary>The is gatt 9.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="bool" />.</returns>
        private static async Task<bool> IsGatt9Async(IReadOnlyList<IService> services)
        {
            // Same service preconditions as the three checks above.
            var isGatt9 = services.Any(s => s.Id.Equals(Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49")))
                          && services.Any(s => s.Id.Equals(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49")));

            if (isGatt9) isGatt9 = await HasGatt9ProgramInfoAsync(services);

            var b = isGatt9 && services.Any(s => s.Id.Equals(Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a")))
                            && services.Any(s => s.Id.Equals(Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2")));
            return b;
        }

        /// <summary>The has gatt 9 program info.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="Task" />.</returns>
        private static async Task<bool> HasGatt9ProgramInfoAsync(IReadOnlyList<IService> services)
        {

            // Unlike the other program-info checks, this one skips CheckCharacteristics and has no
            // rejecting Ids. c8f7fac0 anywhere in the list gives true, so [c8f7fac0], which the 11
            // and 10 tests reject, is accepted here.
            foreach (var service in services)
            {
                if (service.Id.Equals(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49")))
                {
                    foreach (var characteristic in await service.GetCharacteristicsAsync())
                    {
                        if (characteristic.Id.Equals(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49"))) return true;
                    }
                }
            }

            return false;
        }

        /// <summary>The is gatt 8.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="bool" />.</returns>
        private static bool IsGatt8(IReadOnlyList<IService> services)
        {
            // Requires c8f7a831 together with 62f7e35b, plus 56772eaf and d1d4dc2a, all decided
            // from service Ids alone.
            var isGatt8 = services.Any(s => s.Id.Equals(Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49")))
                          && services.Any(s => s.Id.Equals(Guid.Parse("62f7e35b-7763-4200-8688-f50ec96816ef")));

            var b = isGatt8 && services.Any(s => s.Id.Equals(Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a")))
                            && services.Any(s => s.Id.Equals(Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2")));
            return b;
        }

        /// <summary>The is gatt 7.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="bool" />.</returns>
        private static bool IsGatt7(IReadOnlyList<IService> services)
        {
            // Unlike layout 8, only 56772eaf is required beyond the base pair; d1d4dc2a is not
            // checked.
            var isGatt7 = services.Any(s => s.Id.Equals(Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49")))
                          && services.Any(s => s.Id.Equals(Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49")));

            return isGatt7 && services.Any(s => s.Id.Equals(Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a")));
        }

        /// <summary>The is gatt 6.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="bool" />.</returns>
        private static bool IsGatt6(IReadOnlyList<IService> services)
        {
            var isGatt6 = services.Any(s => s.Id.Equals(Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49")))
                          && services.Any(s => s.Id.Equals(Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49")));

            // Exactly the negation of IsGatt7's final condition over the same base pair, so it
            // only matches devices IsGatt7 rejected for lacking 56772eaf.
            return isGatt6 && !services.Any(s => s.Id.Equals(Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a")));
        }

        /// <summary>The is gatt 5.</summary>
        /// <param name="services">The services.</param>
        /// <returns>The <see cref="bool" />.</returns>
        private static bool IsGatt5(IReadOnlyList<IService> services)
            => services.Any(s => s.Id.Equals(Guid.Parse("8b82105d-0f0c-40bb-b422-3770fa72a864")))
            && services.Any(s => s.Id.Equals(Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864")));

        /// <summary>The check characteristics.</summary>
        /// <param name="characteristics">The characteristics.</param>
        /// <param name="service">The service.</param>
        private static void CheckCharacteristics(
            IReadOnlyCollection<ICharacteristic> characteristics,
            IService service)
        {
            // An empty list is only logged as a warning. The calling check then finds no deciding
            // characteristic and returns false, so the device falls through to the older layouts.
            if (characteristics.Count == 0)
                Log.Warning($"No characteristics discovered for service = {service.Id}");
        }

        #endregion
    }

    #endregion
}
