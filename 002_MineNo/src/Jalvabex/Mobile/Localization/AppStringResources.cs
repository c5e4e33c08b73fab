/*
 * Gives one shared entry point to the welcome, About and Wi-Fi connection texts for the current
 * language. Instance is created once, on first use. Each page property builds its language object
 * on first read by switching on StringResources.Instance.LanguageCode, then keeps it in a field.
 * Because those objects are reused, code that changes the language has to call
 * ProceedAfterLanguageChanged afterwards, or the pages keep returning the earlier language.
 */
using System;

namespace Jalvabex.Mobile.Localization
{
	public class AppStringResources
	{
		#region constructors

		/// <summary>
		/// Lazy&lt;T&gt; in its default mode runs this factory at most once, even under concurrent
		/// first reads. The private constructor leaves Instance as the only way in.
		/// </summary>
		static readonly Lazy<AppStringResources> _instance = new Lazy<AppStringResources>(() =>
		{
			return new AppStringResources();
		});

		private AppStringResources()
		{ 
		}

        #endregion

        #region members

        AppWelcomePageStringResources pWelcomePage;
		AppAboutPageStringResources pAboutPage;
		AppConnectToWifiPageStringResources pConnectToWifiPage;

		#endregion

		#region properties

		public static AppStringResources Instance
		{
			get
			{
				return _instance.Value;
			}
		}

		/// <summary>
		/// Only clears the three caches. Each page object is rebuilt on its next read, from the
		/// LanguageCode current at that moment.
		/// </summary>
		public void ProceedAfterLanguageChanged()
		{
			pWelcomePage = null;
			pAboutPage = null;
			pConnectToWifiPage = null;
		}

		public AppWelcomePageStringResources WelcomePage
		{
			get
			{
				if (pWelcomePage == null)
				{
					switch (StringResources.Instance.LanguageCode)
					{
						case "ES":
							pWelcomePage = new AppWelcomePageStringResources_ES_AR();    //Sorry for ES_AR!!!! but I need one for ES in general!!
							break;
						case "ES_LA":
							pWelcomePage = new AppWelcomePageStringResources_ES_LA();
							break;
						case "PT":
							pWelcomePage = new AppWelcomePageStringResources_PT();
							break;
						// Any other code, null included, lands here and yields English.
						default:
							pWelcomePage = new AppWelcomePageStringResources_EN();
							break;
					}
				}

				return pWelcomePage;
			}
		}

		public AppAboutPageStringResources AboutPage
		{
			get
			{
				if (pAboutPage == null)
				{
					switch (StringResources.Instance.LanguageCode)
					{
						case "ES":
							pAboutPage = new AppAboutPageStringResources_ES_AR();    //Sorry for ES_AR!!!! but I need one for ES in general!!
							break;
						case "ES_LA":
							pAboutPage = new AppAboutPageStringResources_ES_LA();
							break;
						case "PT":
							pAboutPage = new AppAboutPageStringResources_PT();
							break;
						default:
							pAboutPage = new AppAboutPageStringResources_EN();
							break;
					}
				}

				return pAboutPage;
			}
		}

		public AppConnectToWifiPageStringResources ConnectToWifiPage
		{
			get
			{
				if (pConnectToWifiPage == null)
				{
					switch (StringResources.Instance.LanguageCode)
					{
						case "ES":
							pConnectToWifiPage = new AppConnectToWifiPageStringResources_ES_AR();    //Sorry for ES_AR!!!! but I need one for ES in general!!
							break;
						case "ES_LA":
							pConnectToWifiPage = new AppConnectToWifiPageStringResources_ES_LA();
							break;
						case "PT":
							pConnectToWifiPage = new AppConnectToWifiPageStringResources_PT();
							break;
						default:
							pConnectToWifiPage = new AppConnectToWifiPageStringResources_EN();
							break;
					}
				}

				return pConnectToWifiPage;
			}
		}

		#endregion
	}
}
