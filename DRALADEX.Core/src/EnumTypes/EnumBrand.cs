namespace DRALADEX.Core.EnumTypes
{
	/// <summary>
	/// This contains Brand ID's listed in product data list.
	/// </summary>
	public enum EnumBrand
	{
		#region Product Brand List
		/// <summary>
		/// Brivivia brand.
		/// </summary>
		Brivivia,
		/// <summary>
		/// Torronix brand.
		/// </summary>
		Torronix,
		/// <summary>
		/// Midanex brand.
		/// </summary>
		Midanex,
		/// <summary>
		/// Audio Service brand.
		/// </summary>
		AudioService,
		/// <summary>
		/// Brivivia MF brand.
		/// </summary>
		BriviviaMf,
		/// <summary>
		/// ZenveDor limited brand.
		/// </summary>
		ZenveDorLimited,
		/// <summary>
		/// Torronix MF brand.
		/// </summary>
		TorronixMf,
		/// <summary>
		/// Jalledex brand.
		/// </summary>
		Jalledex,
		/// <summary>
		/// SyleVo brand.
		/// </summary>
		SyleVo,
		/// <summary>
		/// Drameza brand.
		/// </summary>
		Drameza,
		/// <summary>
		/// Alreza brand.
		/// </summary>
		Alreza,
		/// <summary>
		/// Miracle MF brand.
		/// </summary>
		MiracleMf,
		/// <summary>
		/// Quabevio brand.
		/// </summary>
		Quabevio,
		/// <summary>
		/// Melsalia brand.
		/// </summary>
		Melsalia,
		/// <summary>
		/// Test brand.
		/// </summary>
		Test,
		/// <summary>
		/// Siemens Vibe brand.
		/// </summary>
		SiemensVibe,
		/// <summary>
		/// Invalid brand.
		/// </summary>
		Invalid,
		/// <summary>
		/// Unknown brand.
		/// </summary>
		Unknown,
		/// <summary>
		/// White Label brand.
		/// </summary>
		WhiteLabel,
		/// <summary>
		/// Telravio brand.
		/// </summary>
		Telravio,
		/// <summary>
		/// ViO brand.
		/// </summary>
		ViO,
		/// <summary>
		/// NorriVio brand.
		/// </summary>
		NorriVio,
		/// <summary>
		/// BriraBex brand.
		/// </summary>
		BriraBex,
        /// <summary>
        /// Obroto brand.
        /// </summary>
        Obroto,
        /// <summary>
        /// Valbeno brand.
        /// </summary>
        Valbeno,
        /// <summary>
        /// Zalvimex brand.
        /// </summary>
        Zalvimex,
        /// <summary>
        /// Dorridor brand.
        /// </summary>
        Dorridor,
        /// <summary>
        /// DraveNia brand.
        /// </summary>
        DraveNia,

        /// <summary>
        /// Set explicitly: members before it count up from 0, so inserting one earlier shifts their
        /// values but not this one.
        /// </summary>
        Neutral = 32

        #endregion Product Brand List
    }
}
