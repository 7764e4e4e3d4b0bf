using Foundation.Core.LegacyTypes;
using Foundation.Core.BusinessLayer.Configuration;

namespace DRALADEX.Core.Services.EndOfLife.Model
{
    /// <summary>
    /// Describes an installed source app: its display name, app and brand enums, package name and
    /// URL scheme.
    /// </summary>
    public class ApplicationInfo
    {
        /// <summary>
        /// Gets or sets the application display name.
        /// </summary>
        /// <value>
        /// The application display name.
        /// </value>
        public string ApplicationDisplayName {get; set;}

        /// <summary>
        /// Gets or sets the name of the application.
        /// </summary>
        /// <value>
        /// The name of the application.
        /// </value>
        public EnumApplication ApplicationName {get; set;}

        /// <summary>
        /// Gets or sets the brand.
        /// </summary>
        /// <value>
        /// The brand.
        /// </value>
        public EnumBrand Brand {get; set;}

        /// <summary>
        /// Gets or sets the name of the package.
        /// </summary>
        /// <value>
        /// The name of the package.
        /// </value>
        public string PackageName {get; set;}

        /// <summary>
        /// Gets or sets the URL scheme.
        /// </summary>
        /// <value>
        /// The URL scheme.
        /// </value>
        public string URLScheme {get; set;}
    }
}
