/*
 * Picks and caches one set of localized UI strings per screen or area of the app, chosen by a
 * language code held on a single shared instance. Each public getter builds its language-specific
 * object on first use. It switches on LanguageCode to one of four concrete subclasses and returns
 * that same object until ProceedAfterLanguageChanged clears every cache field and reloads the code
 * from project settings or the stored account. Setting LanguageCode alone leaves already built
 * objects in the old language. The abstract string classes below define the keys, and each
 * language subclass overrides all of them with fixed text.
 */
using System;
namespace Jalvabex.Mobile.Localization
{
	/// <summary>
	/// This class implements the Singleton pattern, which means that only one instance of this class is created.
	/// You would access the singleton instance using the Instance property.
	/// 
	/// The StringResources class gives access to the localized strings of each view (or context),
	/// created for the current language code. English is used when no other language matches.
	/// 
	/// </summary>
	public class StringResources
	{

		/// <summary>
		/// Lazy&lt;T&gt; built from a factory defaults to execution-and-publication mode, so the
		/// private constructor runs exactly once, on the first read of Instance, even if several
		/// threads read it at the same moment.
		/// </summary>
		private static readonly Lazy<StringResources> _instance = new Lazy<StringResources>(() => new StringResources());

		/// <summary>
		/// Because the constructor is private, this is the only way to reach the object. Every
		/// getter below also reads the language through Instance, which is this same object.
		/// </summary>
		public static StringResources Instance { get { return _instance.Value; } }

		/// <summary>
		/// Every getter reads this when it first builds its cached object. Only the exact values
		/// "ES", "ES_LA" and "PT" select a non-English subclass. Anything else, including null, an
		/// empty string or a differently cased code such as "es", selects English. Changing it
		/// directly affects only objects not yet cached.
		/// </summary>
		public string LanguageCode { get; set; }

		/// <summary>
		/// Resets the per-screen caches and reloads the language code, so the next read of any
		/// getter builds its object in the new language. It replaces whatever LanguageCode held
		/// before, so a value set just ahead of this call survives only if it matches what settings
		/// or the account supply.
		/// </summary>
		public void ProceedAfterLanguageChanged()
		{
            // Each of the 21 cache fields declared below is cleared here. A new screen's field
            // must be added to this list too, or its strings stay in the previous language after a
            // switch.
            pAboutPage = null;
			pAccessControlUsersPage = null;
			pCommon = null;
			pDeviceModels = null;
			pDevicesPage = null;
			pDevices = null;
			pGuestsPage = null;
			pGroupsPage = null;
			pHomesPage = null;
			pMainPage = null;
			pMyAccount = null;
			pNotificationsPage = null;
			pScenesPage = null;
			pSynchronizingHomesPage = null;
			pUpdatesPopUp = null;
			pWelcomePage = null;
			pCustomDialog = null;
			pExtraBasicSettings = null;
			pUsageRecordsPage = null;
			pConfigureDeviceHPA4413 = null;
			pConfigureDeviceHPA4414 = null;
			// A non-empty project DefaultLanguage wins over the account's own code. With
			// DefaultLanguage "PT" the app uses Portuguese whatever the account says, while with
			// DefaultLanguage "" an account code of "ES_LA" is used. DefaultLanguage must not be
			// null, since Equals is called on it.
			Instance.LanguageCode = Jalvabex.Mobile.Appns.ProjectSettings.Instance.DefaultLanguage.Equals("")? Jalvabex.Mobile.Appns.MineNolication.Database.Account.LanguageCode : Jalvabex.Mobile.Appns.ProjectSettings.Instance.DefaultLanguage;			
		}

		/// <summary>
		/// Private, so the Lazy factory above is the only creator. At creation every cache is null
		/// and LanguageCode is null, which means English until a code is set.
		/// </summary>
		StringResources()
		{
		}

        /// <summary>
        /// One cache per screen or area, each null until its getter first runs and null again after
        /// ProceedAfterLanguageChanged. Each holds an instance of the abstract type whose concrete
        /// subclass matches the language in effect when it was built.
        /// </summary>
        AboutPageStringResources pAboutPage;
        AccessControlUsersPageStringResources pAccessControlUsersPage;
		CommonStringResources pCommon;
		DeviceModelsStringResources pDeviceModels;
		DevicesPageStringResources pDevicesPage;
		DevicesStringResources pDevices;
		GuestsPageStringResources pGuestsPage;
		GroupsPageStringResources pGroupsPage;
		HomesPageStringResources pHomesPage;
		MainPageStringResources pMainPage;
		MyAccountStringResources pMyAccount;
		NotificationsPageStringResources pNotificationsPage;
		ScenesPageStringResources pScenesPage;
		SynchronizingHomesPageStringResources pSynchronizingHomesPage;
		WelcomePageStringResources pWelcomePage;
		CustomDialogStringResources pCustomDialog;
		/// <summary>
		/// These types carry the MineNo.Localization qualifier because they are declared in that
		/// namespace rather than this one. Their getters follow the same pattern as the rest.
		/// </summary>
		MineNo.Localization.UpdatesPopUpStringResources pUpdatesPopUp;
		MineNo.Localization.ExtraBasicSettingsResources pExtraBasicSettings;
        MineNo.Localization.UsageRecordsPageStringResources pUsageRecordsPage;
        MineNo.Localization.ConfigureDeviceHPA4413StringResources pConfigureDeviceHPA4413;
        MineNo.Localization.ConfigureDeviceHPA4414StringResources pConfigureDeviceHPA4414;

        /// <summary>
        /// Example: with LanguageCode "PT" the first read builds AboutPageStringResources_PT and
        /// stores it. If LanguageCode later changes to "ES", this still returns that Portuguese
        /// object until the cache is cleared.
        /// </summary>
        public AboutPageStringResources AboutPage
        {
            get
            {
                // The object is built only when the cache is empty, so the language check runs
                // once per cache lifetime, not on every read.
                if (pAboutPage == null)
                {
                    // A C# switch on a string compares ordinally and case-sensitively. A null code
                    // matches no case and falls to default.
                    switch (Instance.LanguageCode)
                    {
                        // Plain "ES" selects the _ES_AR subclass, while "ES_LA" has its own
                        // subclass.
                        case "ES":
                            pAboutPage = new AboutPageStringResources_ES_AR();
                            break;
                        case "ES_LA":
                            pAboutPage = new AboutPageStringResources_ES_LA();
                            break;
                        case "PT":
                            pAboutPage = new AboutPageStringResources_PT();
                            break;
                        // Fallback for every unlisted code, so the getter never returns null.
                        default:
                            pAboutPage = new AboutPageStringResources_EN();
                            break;
                    }
                }
                // Every caller shares the returned object until the next reset.
                return pAboutPage;
            }
        }

		/// <summary>
		/// Same build-once pattern as AboutPage, backed by pCommon and cleared with the others in
		/// ProceedAfterLanguageChanged.
		/// </summary>
		public CommonStringResources Common
		{
			get
			{
				if (pCommon == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pCommon = new CommonStringResources_ES_AR();
							break;
						case "ES_LA":
							pCommon = new CommonStringResources_ES_LA();
							break;
						case "PT":
                            pCommon = new CommonStringResources_PT();
							break;
						default:
							pCommon = new CommonStringResources_EN();
							break;
					}
				}
				return pCommon;
			}
		}

		/// <summary>
		/// Returns one of the WelcomePageStringResources subclasses declared at the end of this
		/// file. The four-way choice here decides which of those classes supplies the sign-in and
		/// registration strings.
		/// </summary>
		public WelcomePageStringResources WelcomePage
		{
			get
			{
				if (pWelcomePage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pWelcomePage = new WelcomePageStringResources_ES_AR();
							break;
						case "ES_LA":
							pWelcomePage = new WelcomePageStringResources_ES_LA();
							break;
						case "PT":
                            pWelcomePage = new WelcomePageStringResources_PT();
							break;
						default:
							pWelcomePage = new WelcomePageStringResources_EN();
							break;
					}
				}
				return pWelcomePage;
			}
		}

		/// <summary>
		/// Backed by pSynchronizingHomesPage. Its two strings come from the
		/// SynchronizingHomesPageStringResources subclasses further down, chosen by the same
		/// four-way code match.
		/// </summary>
		public SynchronizingHomesPageStringResources SynchronizingHomesPage
		{
			get
			{
				if (pSynchronizingHomesPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pSynchronizingHomesPage = new SynchronizingHomesPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pSynchronizingHomesPage = new SynchronizingHomesPageStringResources_ES_LA();
							break;
						case "PT":
                            pSynchronizingHomesPage = new SynchronizingHomesPageStringResources_PT();
							break;
						default:
							pSynchronizingHomesPage = new SynchronizingHomesPageStringResources_EN();
							break;
					}
				}
				return pSynchronizingHomesPage;
			}
		}

		/// <summary>
		/// Builds and caches the main page strings. The language used is whichever is current at
		/// the first read after the last reset.
		/// </summary>
		public MainPageStringResources MainPage
		{
			get
			{
				if (pMainPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pMainPage = new MainPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pMainPage = new MainPageStringResources_ES_LA();
							break;
						case "PT":
                            pMainPage = new MainPageStringResources_PT();
							break;
						default:
							pMainPage = new MainPageStringResources_EN();
							break;
					}
				}
				return pMainPage;
			}
		}

		/// <summary>
		/// Devices (backed by pDevices) and DevicesPage (backed by pDevicesPage) are separate
		/// caches with separate types, so each must stay in the reset list on its own.
		/// </summary>
		public DevicesStringResources Devices
		{
			get
			{
				if (pDevices == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pDevices = new DevicesStringResources_ES_AR();
							break;
						case "ES_LA":
							pDevices = new DevicesStringResources_ES_LA();
							break;
						case "PT":
                            pDevices = new DevicesStringResources_PT();
							break;
						default:
							pDevices = new DevicesStringResources_EN();
							break;
					}
				}
				return pDevices;
			}
		}

		/// <summary>
		/// Mirrors the other getters: pMyAccount is built on demand and then returned unchanged.
		/// </summary>
		public MyAccountStringResources MyAccount
		{
			get
			{
				if (pMyAccount == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pMyAccount = new MyAccountStringResources_ES_AR();
							break;
						case "ES_LA":
							pMyAccount = new MyAccountStringResources_ES_LA();
							break;
						case "PT":
							pMyAccount = new MyAccountStringResources_PT();
							break;
						default:
							pMyAccount = new MyAccountStringResources_EN();
							break;
					}
				}
				return pMyAccount;
			}
		}

		/// <summary>
		/// Homes page strings, cached in pHomesPage. A code of "ES_LA" yields
		/// HomesPageStringResources_ES_LA, and any unknown code yields the _EN class.
		/// </summary>
		public HomesPageStringResources HomesPage
		{
			get
			{
				if (pHomesPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pHomesPage = new HomesPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pHomesPage = new HomesPageStringResources_ES_LA();
							break;
						case "PT":
                            pHomesPage = new HomesPageStringResources_PT();
							break;
						default:
							pHomesPage = new HomesPageStringResources_EN();
							break;
					}
				}
				return pHomesPage;
			}
		}

		/// <summary>
		/// Groups page strings in pGroupsPage, following the same first-read choice and the same
		/// default-to-English rule.
		/// </summary>
		public GroupsPageStringResources GroupsPage
		{
			get
			{
				if (pGroupsPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pGroupsPage = new GroupsPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pGroupsPage = new GroupsPageStringResources_ES_LA();
							break;
						case "PT":
							pGroupsPage = new GroupsPageStringResources_PT();
							break;
						default:
							pGroupsPage = new GroupsPageStringResources_EN();
							break;
					}
				}
				return pGroupsPage;
			}
		}

		/// <summary>
		/// Counterpart of Devices with its own cache; it is rebuilt only when pDevicesPage is null.
		/// </summary>
		public DevicesPageStringResources DevicesPage
		{
			get
			{
				if (pDevicesPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pDevicesPage = new DevicesPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pDevicesPage = new DevicesPageStringResources_ES_LA();
							break;
						case "PT":
							pDevicesPage = new DevicesPageStringResources_PT();
							break;
						default:
							pDevicesPage = new DevicesPageStringResources_EN();
							break;
					}
				}
				return pDevicesPage;
			}
		}

        /// <summary>
        /// The two ConfigureDevice getters differ only in type and field. Each has its own abstract
        /// type and four language subclasses in MineNo.Localization, so adding a language means
        /// adding a case to both.
        /// </summary>
        public MineNo.Localization.ConfigureDeviceHPA4413StringResources ConfigureDeviceHPA4413
        {
            get
            {
                if (pConfigureDeviceHPA4413 == null)
                {
                    switch (Instance.LanguageCode)
                    {
                        case "ES":
                            pConfigureDeviceHPA4413 = new MineNo.Localization.ConfigureDeviceHPA4413StringResources_ES_AR();
                            break;
                        case "ES_LA":
                            pConfigureDeviceHPA4413 = new MineNo.Localization.ConfigureDeviceHPA4413StringResources_ES_LA();
                            break;
                        case "PT":
                            pConfigureDeviceHPA4413 = new MineNo.Localization.ConfigureDeviceHPA4413StringResources_PT();
                            break;
                        default:
                            pConfigureDeviceHPA4413 = new MineNo.Localization.ConfigureDeviceHPA4413StringResources_EN();
                            break;
                    }
                }
                return pConfigureDeviceHPA4413;
            }
        }

        /// <summary>
        /// Kept separate from the HPA4413 cache, and both appear in the reset list, so a language
        /// switch rebuilds each of them independently.
        /// </summary>
        public MineNo.Localization.ConfigureDeviceHPA4414StringResources ConfigureDeviceHPA4414
        {
            get
            {
                if (pConfigureDeviceHPA4414 == null)
                {
                    switch (Instance.LanguageCode)
                    {
                        case "ES":
                            pConfigureDeviceHPA4414 = new MineNo.Localization.ConfigureDeviceHPA4414StringResources_ES_AR();
                            break;
                        case "ES_LA":
                            pConfigureDeviceHPA4414 = new MineNo.Localization.ConfigureDeviceHPA4414StringResources_ES_LA();
                            break;
                        case "PT":
                            pConfigureDeviceHPA4414 = new MineNo.Localization.ConfigureDeviceHPA4414StringResources_PT();
                            break;
                        default:
                            pConfigureDeviceHPA4414 = new MineNo.Localization.ConfigureDeviceHPA4414StringResources_EN();
                            break;
                    }
                }
                return pConfigureDeviceHPA4414;
            }
        }
	

		/// <summary>
		/// Scenes page strings. Instance.LanguageCode is read rather than this.LanguageCode, but it
		/// is the same value since only one instance exists.
		/// </summary>
		public ScenesPageStringResources ScenesPage
		{
			get
			{
				if (pScenesPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pScenesPage = new ScenesPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pScenesPage = new ScenesPageStringResources_ES_LA();
							break;
						case "PT":
							pScenesPage = new ScenesPageStringResources_PT();
							break;
						default:
							pScenesPage = new ScenesPageStringResources_EN();
							break;
					}
				}
				return pScenesPage;
			}
		}

		/// <summary>
		/// Guests page strings, built once per reset in pGuestsPage.
		/// </summary>
		public GuestsPageStringResources GuestsPage
		{
			get
			{
				if (pGuestsPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pGuestsPage = new GuestsPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pGuestsPage = new GuestsPageStringResources_ES_LA();
							break;
						case "PT":
							pGuestsPage = new GuestsPageStringResources_PT();
							break;
						default:
							pGuestsPage = new GuestsPageStringResources_EN();
							break;
					}
				}
				return pGuestsPage;
			}
		}

		/// <summary>
		/// Access-control users page. The getters share no common lookup, so adding a fifth
		/// language means adding a case here and in each sibling getter.
		/// </summary>
		public AccessControlUsersPageStringResources AccessControlUsersPage
		{
			get
			{
				if (pAccessControlUsersPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pAccessControlUsersPage = new AccessControlUsersPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pAccessControlUsersPage = new AccessControlUsersPageStringResources_ES_LA();
							break;
						case "PT":
							pAccessControlUsersPage = new AccessControlUsersPageStringResources_PT();
							break;
						default:
							pAccessControlUsersPage = new AccessControlUsersPageStringResources_EN();
							break;
					}
				}
				return pAccessControlUsersPage;
			}
		}

		/// <summary>
		/// Device model strings cached in pDeviceModels. With LanguageCode still null at startup,
		/// this builds the _EN subclass.
		/// </summary>
		public DeviceModelsStringResources DeviceModels
		{
			get
			{
				if (pDeviceModels == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pDeviceModels = new DeviceModelsStringResources_ES_AR();
							break;
						case "ES_LA":
							pDeviceModels = new DeviceModelsStringResources_ES_LA();
							break;
						case "PT":
							pDeviceModels = new DeviceModelsStringResources_PT();
							break;
						default:
							pDeviceModels = new DeviceModelsStringResources_EN();
							break;
					}
				}
				return pDeviceModels;
			}
		}

		/// <summary>
		/// Notifications page strings. A caller that keeps its own reference to this object still
		/// has the old language after a reset, since the reset only drops this class's reference.
		/// </summary>
		public NotificationsPageStringResources NotificationsPage
		{
			get
			{
				if (pNotificationsPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pNotificationsPage = new NotificationsPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pNotificationsPage = new NotificationsPageStringResources_ES_LA();
							break;
						case "PT":
							pNotificationsPage = new NotificationsPageStringResources_PT();
							break;
						default:
							pNotificationsPage = new NotificationsPageStringResources_EN();
							break;
					}
				}
				return pNotificationsPage;
			}
		}

		/// <summary>
		/// Dialog strings in pCustomDialog, chosen by the same selection rule.
		/// </summary>
		public CustomDialogStringResources CustomDialog
		{
			get
			{
				if (pCustomDialog == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pCustomDialog = new CustomDialogStringResources_ES_AR();
							break;
						case "ES_LA":
							pCustomDialog = new CustomDialogStringResources_ES_LA();
							break;
						case "PT":
							pCustomDialog = new CustomDialogStringResources_PT();
							break;
						default:
							pCustomDialog = new CustomDialogStringResources_EN();
							break;
					}
				}
				return pCustomDialog;
			}
		}

		/// <summary>
		/// Update pop-up strings from MineNo.Localization, chosen and cached like the rest.
		/// </summary>
		public MineNo.Localization.UpdatesPopUpStringResources UpdatesPopUp
		{
			get
			{
				if (pUpdatesPopUp == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pUpdatesPopUp = new MineNo.Localization.UpdatesPopUpStringResources_ES_AR();
							break;
						case "ES_LA":
							pUpdatesPopUp = new MineNo.Localization.UpdatesPopUpStringResources_ES_LA();
							break;
						case "PT":
                            pUpdatesPopUp = new MineNo.Localization.UpdatesPopUpStringResources_PT();
							break;
						default:
							pUpdatesPopUp = new MineNo.Localization.UpdatesPopUpStringResources_EN();
							break;
					}
				}
				return pUpdatesPopUp;
			}
		}

		/// <summary>
		/// The type here is ExtraBasicSettingsResources, without the StringResources suffix the
		/// other types use; the pattern is otherwise identical.
		/// </summary>
		public MineNo.Localization.ExtraBasicSettingsResources ExtraBasicSettings
		{
			get
			{
				if (pExtraBasicSettings == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pExtraBasicSettings = new MineNo.Localization.ExtraBasicSettingsResources_ES_AR();
							break;
						case "ES_LA":
							pExtraBasicSettings = new MineNo.Localization.ExtraBasicSettingsResources_ES_LA();
							break;
						case "PT":
                            pExtraBasicSettings = new MineNo.Localization.ExtraBasicSettingsResources_PT();
							break;
						default:
							pExtraBasicSettings = new MineNo.Localization.ExtraBasicSettingsResources_EN();
							break;
					}
				}
				return pExtraBasicSettings;
			}
		}

		/// <summary>
		/// Last getter. Like every other one, it returns a non-null object and falls back to
		/// English for unmatched codes.
		/// </summary>
		public MineNo.Localization.UsageRecordsPageStringResources UsageRecordsPage
		{
			get
			{
				if (pUsageRecordsPage == null)
				{
					switch (Instance.LanguageCode)
					{
						case "ES":
							pUsageRecordsPage = new MineNo.Localization.UsageRecordsPageStringResources_ES_AR();
							break;
						case "ES_LA":
							pUsageRecordsPage = new MineNo.Localization.UsageRecordsPageStringResources_ES_LA();
							break;
						case "PT":
                            pUsageRecordsPage = new MineNo.Localization.UsageRecordsPageStringResources_PT();
							break;
						default:
							pUsageRecordsPage = new MineNo.Localization.UsageRecordsPageStringResources_EN();
							break;
					}
				}
				return pUsageRecordsPage;
			}
		}

	}

	/// <summary>
	/// Defines the two keys for the homes-synchronizing screen. Each language subclass must
	/// override both, and the SynchronizingHomesPage getter returns one of these four subclasses.
	/// </summary>
	public abstract class SynchronizingHomesPageStringResources
	{
		public abstract string PleaseWaitForHomesSyn { get; }
		public abstract string OnlyTakesFewSeconds { get; }
	}

	/// <summary>
	/// English text, also returned for any unrecognized language code.
	/// </summary>
	public class SynchronizingHomesPageStringResources_EN : SynchronizingHomesPageStringResources
	{
		public override string OnlyTakesFewSeconds
		{
			get
			{
				return "This only will take a few seconds.";
			}
		}
		public override string PleaseWaitForHomesSyn
		{
			get
			{
				return "Please wait, we are synchronizing your homes.";
			}
		}
	}

	/// <summary>
	/// Text returned when the code is "ES".
	/// </summary>
	public class SynchronizingHomesPageStringResources_ES_AR : SynchronizingHomesPageStringResources
	{
		public override string OnlyTakesFewSeconds
		{
			get
			{
				return "Esto sólo tomará unos segundos.";
			}
		}
		public override string PleaseWaitForHomesSyn
		{
			get
			{
				return "Espera por favor, estamos sincronizando tus hogares.";
			}
		}
	}

	/// <summary>
	/// Text returned when the code is "ES_LA". It matches the _ES_AR class word for word, so a
	/// wording change meant for both must be made in both.
	/// </summary>
	public class SynchronizingHomesPageStringResources_ES_LA : SynchronizingHomesPageStringResources
	{
		public override string OnlyTakesFewSeconds
		{
			get
			{
				return "Esto sólo tomará unos segundos.";
			}
		}
		public override string PleaseWaitForHomesSyn
		{
			get
			{
				return "Espera por favor, estamos sincronizando tus hogares.";
			}
		}
	}

	/// <summary>
	/// Text returned when the code is "PT".
	/// </summary>
	public class SynchronizingHomesPageStringResources_PT : SynchronizingHomesPageStringResources
	{
		public override string OnlyTakesFewSeconds
		{
			get
			{
				return "Isto levará apenas alguns segundos.";
			}
		}
		public override string PleaseWaitForHomesSyn
		{
			get
			{
				return "Por favor aguarde, estamos sincronizando suas casas.";
			}
		}
	}

	/// <summary>
	/// Keys for the sign-in and registration screen, 21 in all. A key added here forces every
	/// language subclass below to override it, or the build fails.
	/// </summary>
	public abstract class WelcomePageStringResources
	{
		public abstract string JoinNow { get; }
		public abstract string SignIn { get; }
		public abstract string SocialLoginWithFacebook { get; }
		public abstract string SocialLoginWithGooglePlus { get; }
		public abstract string EnterEmailandPassword { get; }
		public abstract string HaveYouForgottenYouPassword { get; }
		public abstract string RequestNewPasswordDescription { get; }
		public abstract string RequestNewPassword { get; }
		public abstract string ForgottenPasswordEmailWasSent { get; }
		public abstract string ForgottenPasswordEmailNotRegistered { get; }
		public abstract string SignInWithYourSocialNetwork { get; }
		public abstract string WrongCredentials { get; }
		public abstract string ConfirmEmail { get; }
		public abstract string EnterJoinNowInformation { get; }
		public abstract string EmailAddressAlreadyRegistered { get; }
		public abstract string InvalidEmailConfirmation { get; }
		public abstract string InvalidPasswordConfirmation { get; }
		public abstract string InvalidEmailAndConfirmation { get; }
		public abstract string JoinNowDoneCongrats { get; }
		public abstract string JoinNowDoneAccountCreated { get; }
		public abstract string JoinNowDoneInactiveAccount { get; }
	}

	/// <summary>
	/// English welcome text, also the fallback for unmatched codes.
	/// </summary>
	public class WelcomePageStringResources_EN : WelcomePageStringResources
	{
		public override string ConfirmEmail
		{
			get
			{
				return "Confirm";
			}
		}
		public override string EmailAddressAlreadyRegistered
		{
			get
			{
				return "This email address is already registered, please use a different one.";
			}
		}
		public override string EnterEmailandPassword
		{
			get
			{
				return "Enter your email and password";
			}
		}
		public override string EnterJoinNowInformation
		{
			get
			{
				return "Please provide the following information to register your account";
			}
		}
		public override string ForgottenPasswordEmailNotRegistered
		{
			get
			{
				return "Sorry, this email address is not known to our system.";
			}
		}
		public override string ForgottenPasswordEmailWasSent
		{
			get
			{
				// The \r\n pairs put the two sentences on separate lines; the Spanish versions
				// keep the same breaks.
				return "Your new password was generated.\r\nAn email with your new password has been successfully sent.";
			}
		}
		public override string HaveYouForgottenYouPassword
		{      
			get
			{
				return "Forgot your password?";
			}
		}
		public override string InvalidEmailAndConfirmation
		{
			get
			{
				return "The email and its confirmation must match.";
			}
		}
		public override string InvalidEmailConfirmation
		{
			get
			{
				return "You must enter an email confirmation.";
			}
		}
		public override string InvalidPasswordConfirmation
		{
			get
			{
				return "You must enter a password confirmation.";
			}
		}
		public override string JoinNow
		{
			get
			{
				return "Join now";
			}
		}
		public override string JoinNowDoneAccountCreated
		{
			get
			{
				// {0} is a composite format item, so this text must go through a formatting call
				// with one argument. Shown as is, the braces appear literally. Every translation
				// keeps the same single slot.
				return "Your account was successfully created.\r\nWe have sent you an email to: {0}.\r\n\r\nPlease check your email and follow the instructions to activate your account. Once activated, return to this App and start controlling your devices!.";
			}
		}
		public override string JoinNowDoneCongrats
		{
			get
			{
				// Also carries one {0} item, so the same argument list works whichever language
				// subclass is active.
				return "Congratulations {0}";
			}
		}
		public override string JoinNowDoneInactiveAccount
		{
			get
			{
				return "It seems that you have not activated your account yet. Please check your email and follow the instructions to activate it.";
			}
		}
		public override string RequestNewPassword
		{
			get
			{
				return "Request new password";
			}
		}
		public override string RequestNewPasswordDescription
		{
			get
			{
				return "Enter your email and tap on the following button. A temporary password will be sent to this email address.\r\n\r\nAfter receiving the email you would sign in using your email and the temporary password.\r\nWe recommend that after signing in change this temporary password to one that's most easy to remember.";
			}
		}
		public override string SignIn
		{
			get
			{
				return "Sign in";
			}
		}
		public override string SignInWithYourSocialNetwork
		{			
			get
			{
				return "Sign in with your favorite social network.\r\nWe will never post anything on your wall.";
			}
		}
		public override string SocialLoginWithFacebook
		{
			get
			{
				return "Facebook login";
			}
		}
		public override string SocialLoginWithGooglePlus
		{
			get
			{
				return "Google login";
			}
		}
		public override string WrongCredentials
		{
			get
			{
				return "The data entered is wrong, please check your email and password.";
			}
		}
	}

	/// <summary>
	/// Spanish text returned for the code "ES"; it overrides all 21 keys.
	/// </summary>
	public class WelcomePageStringResources_ES_AR : WelcomePageStringResources
	{		
		public override string ConfirmEmail
		{
			get
			{
				return "Confirmar";
			}
		}
		public override string EmailAddressAlreadyRegistered
		{
			get
			{
				return "Este email ya se encuentra registrado, por favor utiliza un email distinto.";
			}
		}
		public override string EnterEmailandPassword
		{			
			get
			{
				return "Escribe tu email y contraseña";
			}
		}
		public override string EnterJoinNowInformation
		{			
			get
			{
				return "Por favor ingresa la siguiente información para registrar tu cuenta";
			}
		}
		public override string ForgottenPasswordEmailNotRegistered
		{
			get
			{
				return "Lo sentimos, esta dirección de email no es conocida para nuestro sistema.";
			}
		}
		public override string ForgottenPasswordEmailWasSent
		{
			get
			{
				return "Tu nueva contraseña ha sido generada.\r\nSe te ha enviado un email con tu nueva contraseña.";
			}
		}
		public override string HaveYouForgottenYouPassword
		{
			get
			{
				return "¿Olvidaste tu contraseña?";
			}
		}
		public override string InvalidEmailAndConfirmation
		{
			get
			{
				return "El email y su confirmación deben coincidir.";
			}
		}
		public override string InvalidEmailConfirmation
		{
			get
			{
				return "Debes ingresar la confirmación del email.";
			}
		}
		public override string InvalidPasswordConfirmation
		{
			get
			{
				return "Debes ingresar la confirmación de la contraseña.";
			}
		}
		public override string JoinNow
		{
			get
			{
				return "Únete ahora";
			}
		}
		public override string JoinNowDoneAccountCreated
		{
			get
			{
				// Same {0} slot as the English version, so the formatting code need not know which
				// language is active.
				return "Tu cuenta fue creada con éxito.\r\nTe hemos enviado un email a: {0}.\r\n\r\nPor favor revisa tu correo y sigue las instrucciones para activar tu cuenta. Una vez activada, vuelve a esta App y comienza a controlar tus dispositivos!.";
			}
		}
		public override string JoinNowDoneCongrats
		{
			get
			{
				// Keeps the single {0} item of the English "Congratulations {0}".
				return "Felicitaciones {0}";
			}
		}
		public override string JoinNowDoneInactiveAccount
		{
			get
			{
				return "Parece que todavía no has activado tu cuenta. Por favor revisa tu correo y sigue las instrucciones para activarla.";
			}
		}
		public override string RequestNewPassword
		{
			get
			{
				return "Solicitar nueva contraseña";
			}
		}
		public override string RequestNewPasswordDescription
		{
			get
			{
				return "Ingresa tu email y presiona el botón a continuación. Una contraseña temporal se te enviará al email proporcionado.\r\n\r\nUna vez recibido el email, podrás ingresar utilizando tu email y la contraseña temporal.\r\nTe recomendamos que luego de ingresar cambies esta contraseña temporal por una que te resulte más simple de recordar.";
			}
		}
		public override string SignIn
		{
			get
			{
				return "Ingresar";
			}
		}
		public override string SignInWithYourSocialNetwork
		{
			get
			{
				return "Ingresa con tu red social favorita.\r\nNunca publicaremos nada en tu muro.";
			}
		}
		public override string SocialLoginWithFacebook
		{
			get
			{
				return "Login con Facebook";
			}
		}
		public override string SocialLoginWithGooglePlus
		{
			get
			{
				return "Login con Google";
			}
		}
		public override string WrongCredentials
		{
			get
			{
				return "Los datos ingresados son incorrectos, por favor revisa tu email y contraseña.";
			}
		}
	}

	/// <summary>
	/// Spanish text for "ES_LA", a separate class from _ES_AR even though the text is identical, so
	/// either can be edited without affecting the other.
	/// </summary>
	public class WelcomePageStringResources_ES_LA : WelcomePageStringResources
	{
		public override string ConfirmEmail
		{
			get
			{
				return "Confirmar";
			}
		}
		public override string EmailAddressAlreadyRegistered
		{
			get
			{
				return "Este email ya se encuentra registrado, por favor utiliza un email distinto.";
			}
		}
		public override string EnterEmailandPassword
		{
			get
			{
				return "Escribe tu email y contraseña";
			}
		}
		public override string EnterJoinNowInformation
		{
			get
			{
				return "Por favor ingresa la siguiente información para registrar tu cuenta";
			}
		}
		public override string ForgottenPasswordEmailNotRegistered
		{
			get
			{
				return "Lo sentimos, esta dirección de email no es conocida para nuestro sistema.";
			}
		}
		public override string ForgottenPasswordEmailWasSent
		{
			get
			{
				return "Tu nueva contraseña ha sido generada.\r\nSe te ha enviado un email con tu nueva contraseña.";
			}
		}
		public override string HaveYouForgottenYouPassword
		{
			get
			{
				return "¿Olvidaste tu contraseña?";
			}
		}
		public override string InvalidEmailAndConfirmation
		{
			get
			{
				return "El email y su confirmación deben coincidir.";
			}
		}
		public override string InvalidEmailConfirmation
		{
			get
			{
				return "Debes ingresar la confirmación del email.";
			}
		}
		public override string InvalidPasswordConfirmation
		{
			get
			{
				return "Debes ingresar la confirmación de la contraseña.";
			}
		}
		public override string JoinNow
		{
			get
			{
				return "Únete ahora";
			}
		}
		public override string JoinNowDoneAccountCreated
		{
			get
			{
				// Keeps the one {0} item. Removing it would silently drop the argument, while
				// adding {1} would make a one-argument format call throw FormatException.
				return "Tu cuenta fue creada con éxito.\r\nTe hemos enviado un email a: {0}.\r\n\r\nPor favor revisa tu correo y sigue las instrucciones para activar tu cuenta. Una vez activada, vuelve a esta App y comienza a controlar tus dispositivos!.";
			}
		}
		public override string JoinNowDoneCongrats
		{
			get
			{
				// Same single {0} item as the other two language versions of this key.
				return "Felicitaciones {0}";
			}
		}
		public override string JoinNowDoneInactiveAccount
		{
			get
			{
				return "Parece que todavía no has activado tu cuenta. Por favor revisa tu correo y sigue las instrucciones para activarla.";
			}
		}
		public override string RequestNewPassword
		{
			get
			{
				return "Solicitar nueva contraseña";
			}
		}
		public override string RequestNewPasswordDescription
		{
			get
			{
				return "Ingresa tu email y presiona el botón a continuación. Una contraseña temporal se te enviará al email proporcionado.\r\n\r\nUna vez recibido el email, podrás ingresar utilizando tu email y la contraseña temporal.\r\nTe recomendamos que luego de ingresar cambies esta contraseña temporal por una que te resulte más simple de recordar.";
			}
		}
		public override string SignIn
		{
			get
			{
				return "Ingresar";
			}
		}
		public override string SignInWithYourSocialNetwork
		{
			get
			{
				return "Ingresa con tu red social favorita.\r\nNunca publicaremos nada en tu muro.";
			}
		}
		public override string SocialLoginWithFacebook
		{
			get
			{
				return "Login con Facebook";
			}
		}
		public override string SocialLoginWithGooglePlus
		{
			get
			{
				return "Login con Google";
			}
		}
		public override string WrongCredentials
		{
			get
			{
				return "Los datos ingresados son incorrectos, por favor revisa tu email y contraseña.";
			}
		}
	}
}
