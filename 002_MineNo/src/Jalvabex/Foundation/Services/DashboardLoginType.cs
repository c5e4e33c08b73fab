/*
 * Holds one row of login statistics: application, login type and platform description strings plus
 * an int NroOfAccessTokens count.
 */
namespace Jalvabex.Foundation.Services
{
	public class DashboardLoginType
	{
		/// <summary>
		/// The spelling AplicationDescription is part of the public shape; renaming it breaks every
		/// caller that names the field.
		/// </summary>
		public string AplicationDescription;
		public string LoginTypeDescription;
		public string PlatformDescription;
		public int NroOfAccessTokens;

		public DashboardLoginType(string AplicationDescription, string LoginTypeDescription, string PlatformDescription, int NroOfAccessTokens)
		{
			this.AplicationDescription = AplicationDescription;
			this.LoginTypeDescription = LoginTypeDescription;
			this.PlatformDescription = PlatformDescription;
			this.NroOfAccessTokens = NroOfAccessTokens;
		}

		public DashboardLoginType()
		{
		}
	}
}
