/*
 * Keeps the user's chosen brand in shared preferences under one key and restores it when the
 * service is built. SetBrand writes storage first and then the in-memory field. For Starkey or
 * Phonak it also resets the four-band equalizer and saves it, so the zeroed bands replace any
 * stored values. Loading treats a missing or empty entry as nothing to restore, and an unparsable
 * one as None.
 */
using System;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.EnumTypes;
using EnumBrand = Foundation.Core.BusinessLayer.Configuration.EnumBrand;

namespace DRALADEX.Core.Services.UDSF
{
    public class BrandSelectionService : IBrandSelectionService
    {
        private ISharedPreference _sharedPreference;
        private IFourBandEqualizerService _fourBandEqualizerService;

        private EnumBrand _selectedBrand;
        /// <summary>
        /// True only for Starkey or Phonak; None and every other brand give false.
        /// </summary>
        public bool IsBrandSelected
        {
            get { return _selectedBrand == EnumBrand.Starkey || _selectedBrand == EnumBrand.Phonak; }
        }

        public EnumBrand SelectedBrand
        {
            get { return _selectedBrand; }
        }

        private const string SelectedBrandTag = "UDSF_SelectedBrand";

        public BrandSelectionService(ISharedPreference sharedPreference,
                                     IFourBandEqualizerService fourBandEqualizerSerivce)
        {
            _sharedPreference = sharedPreference;
            _fourBandEqualizerService = fourBandEqualizerSerivce;
            LoadBrand(); // Read the brand value from storage
        }

        public void SetBrand(EnumBrand brand)
        {
            // The brand is stored by its enum name, which LoadBrand later reads back with
            // Enum.TryParse.
            _sharedPreference.SetString(SelectedBrandTag, brand.ToString());
            _selectedBrand = brand;

            // Brands other than Starkey and Phonak are only stored, and the equalizer is left as
            // it is.
            switch (brand)
            {
                case EnumBrand.Starkey:
                case EnumBrand.Phonak:
                    InitialiseHearingDevice();
                    // Reset changes only the in-memory bands. Save then writes the zeros to
                    // storage, so the next load of the equalizer reads 0 for each band.
                    _fourBandEqualizerService.Reset();
                    _fourBandEqualizerService.Save(); //to remove possible stored progress for the screen
                    break;
            }
        }

        private void LoadBrand()
        {
            var brandString = _sharedPreference.GetString(SelectedBrandTag);

            // With nothing stored, _selectedBrand keeps its default enum value instead of being
            // set to None.
            if (brandString == null || brandString.Equals(string.Empty))
            {
                return;
            }
            if (Enum.TryParse(brandString, out EnumBrand brand))
            {
                _selectedBrand = brand;
                // Initialise Hearing Device
                InitialiseHearingDevice();
            }
            else
            {
                // Unrecognised stored text falls back to None, which IsBrandSelected reports as
                // false.
                _selectedBrand = EnumBrand.None;
            }
        }

        private void InitialiseHearingDevice() { }
    }
}
