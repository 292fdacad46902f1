using System.Collections.Specialized;
using System.Configuration;

namespace DormeMex.Properties
{
	internal sealed partial class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Recently opened projects, newest first, each as "name|folder".
		/// </summary>
		[UserScopedSetting]
		public StringCollection LastOpenedProjects
		{
			get { return (StringCollection)this["LastOpenedProjects"]; }
			set { this["LastOpenedProjects"] = value; }
		}

		/// <summary>
		/// Base address of the Sirv REST API.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("https://api.sirv.com/v2")]
		public string SirvApiUrl
		{
			get { return (string)this["SirvApiUrl"]; }
		}

		/// <summary>
		/// Address of the Sirv S3 storage.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("https://s3.sirv.com")]
		public string SirvS3Url
		{
			get { return (string)this["SirvS3Url"]; }
		}
	}
}
