/*
 * Abstract contract for the Wi-Fi connection screen's texts, named by page and line. Every
 * concrete subclass must supply all seven, and page 4 has one line.
 */
namespace Jalvabex.Mobile.Localization
{
	public abstract class AppConnectToWifiPageStringResources
	{
		#region properties

		public abstract string Page1_L1
		{
			get;
		}

		public abstract string Page1_L2
		{
			get;
		}

		public abstract string Page2_L1
		{
			get;
		}

        public abstract string Page2_L2
		{
			get;
		}

		public abstract string Page3_L1
		{
			get;
		}

        public abstract string Page3_L2
		{
			get;
		}

		public abstract string Page4_L1
		{
			get;
		}

		#endregion
	}
}
