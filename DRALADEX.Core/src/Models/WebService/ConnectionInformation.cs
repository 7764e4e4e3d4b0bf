/*
 * Connection details, where most property names are lowercase but DeviceTimeZone and Locale are
 * not. Each backing field starts as the literal text "string", so a property that is never set
 * returns that text rather than null.
 */
namespace DRALADEX.Core.Models.WebService
{
	public class ConnectionInformation
    {
		/// <summary>
		/// Accessors pass values straight through with no checks, so null can be assigned and is
		/// returned as is.
		/// </summary>
		private string _osVersion = "string";
		public string osVersion
		{
			get { return _osVersion; }
			set { _osVersion = value; }
		}
		
		private string _osType = "string";

        public string osType
		{
			get { return _osType; }
			set { _osType = value; }
		}
		
		private string _appVersion = "string";
        public string appVersion
		{
			get { return _appVersion; }
			set { _appVersion = value; }
		}
		
		private string _deviceToken = "string";
        public string deviceToken
		{
			get { return _deviceToken; }
			set { _deviceToken = value; }
		}
		
		private string _deviceTimeZone = "string";
        public string DeviceTimeZone
		{
			get { return _deviceTimeZone; }
			set { _deviceTimeZone = value; }
		}	
		
        private string _locale = "string";
		public string Locale
		{
			get { return _locale; }
			set { _locale = value; }
		}

		private string _voipToken = "string";
        public string voipToken
		{
			get { return _voipToken; }
			set { _voipToken = value; }
		}				
	}
}
