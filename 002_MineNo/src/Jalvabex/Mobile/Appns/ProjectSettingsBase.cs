using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

using Jalvabex.Mobile.DeviceModels;

namespace Jalvabex.Mobile.Appns
{
    /// <summary>
    /// This is the superclass for the definition of settings at project level.
    /// </summary>
    public abstract class ProjectSettingsBase
    {
        // Usage pattern:
        // In the ...Master project, a class MySettings is defined, derived from this one.
        // In MainPage/MyApp/etc. you can get the singleton with Jalvabex.Mobile.FwCore.ProjectSettings.Instance, 
        // that is automatically instantiated at start (but remember that since it is a singleton you cannot
        // pass it parameters in the constructor.

        // Settings that are very likely to change from one project to the next:


        public abstract string ApplicationName { get; }

        // The string to be used for initial character to differentiate calls for help 
        // inside each page.
        // E.g. if HelpPrefix = "D", the page by tag "Home" would have its URL "DHome". 
        // Note that in the application tags are case-insensitive, and the URL also converts them
        // ToUpper() before using them, so it's not "DHOME".
        public abstract string HelpPrefix { get; }

        public abstract string CloudApplicationToken { get; }

        public abstract string PushNotificationGCMID { get; }

        // *Either fill CloudUrlPrefix, or CloudIPAddress, but not both
        public abstract string CloudUrlPrefix { get; }
        // Can't change this as long as firmware devices are still hardcoded to the current cloud IP Address
        public abstract string CloudIPAddress { get; }

        public abstract string CloudFirmwareUrl { get; }

        public abstract string CloudFirmwareZipFile { get; }

        public abstract string MoreInfoLink { get; }


        /// <summary>
        /// These three protected fields start null, because nothing here sets them. Derived classes
        /// may fill them to back the matching abstract list properties.
        /// </summary>
        protected List<string> pRegisteredDeviceModelCategories;

        public abstract List<string> RegisteredDeviceModelCategories { get; }
        protected List<string> pSSIDPrefixesToExclude;

        public abstract List<string> SSIDPrefixesToExclude { get; }
        protected List<DeviceModelBaseClass> pRegisteredDeviceModels;

        public abstract List<DeviceModelBaseClass> RegisteredDeviceModels { get; }


        public virtual System.String MRGesturesKey
        {
            get { return ""; }
        }


        public virtual bool HasLocationManagement { get { return true; } }

        public virtual bool HasUsageRecordsMenuOption {get {return true;}}

        public virtual bool HasGuestAccountsManagement { get { return true; } }

        // - this capabilty is established at this level presently only because
        // doorbell apps do not need scene management. This device-specific scene manage
        // can be better exercised in LocalSettings than here.
        public virtual bool HasScenesManagement { get { return true; } }

        // - this capabilty is also established at this level presently only because
        // doorbell apps do not need Access Control. And Dog Collar need access control.
        public virtual bool HasAccessControlManagement { get { return false; } } // Override to have Access Control menu option and the Access Control capabilities;


        public virtual HashSet<NotificationSettingsOptions> NotificationSettings { get; protected set; }

        // - this reflects the desire on some projects to have all endpoints expanded as a default state.
        // If this setting is true then the toggling will be always on, and only way for setting it off is if
        // we have another option in settings (local or projecgt) on whether to change it.
        public virtual bool ExpandAllEndpointsInDevicesList { get { return false; } }

        // pass in the default cultural identifier for the app
        // e.g. "es-CL" for Chilean Spanish, or "de-DE" for
        // German in Germany, "en-US" for US English.
        public virtual string DefaultLanguage { get { return ""; } }

        // special link for the GooglePlay Store to be passed
        // in from project settings file
        // when the app is in Download on the the GooglePlay Play Store
        public virtual string PlayStoreLink { get { return ""; } }

        // special link for the Apple App store to be passed in from project settings file
        // when the app is Download on the Apple iTunes Store
        public virtual string iTunesLink { get { return ""; } }

        // Some apps supporting various notification modes need to prohibit email for Device Alarms (e.g Fensania).
        // Our standard is to allow in all cases, so the default implementation is to allow it.
        // In Fensania settings file, we would override and return false, and later check for this setting in code
        // before adding email as an alarm notification.
        public virtual bool ShouldAllowMailsForDeviceAlarms { get { return true; } }

        public DeviceModelBaseClass GetDeviceModelHelperByDeviceModelCode(string modelCode)
        {
            // A project that registers no device models gets null here rather than an exception.
            if (this.RegisteredDeviceModels == null) return null;
            // Only ModelCode values stored in upper case can match, because the argument is
            // upper-cased but ModelCode is not. A null modelCode throws, and Find returns null
            // when nothing matches. If two models share a code, the first one registered wins.
            return this.RegisteredDeviceModels.Find(dm => dm.ModelCode == ( modelCode.ToUpper()) );
        }

        protected ProjectSettingsBase()
        {
            // Every project starts with these options enabled. The set ignores duplicate adds.
            // This runs before the derived constructor, so a subclass can then remove options or
            // replace the set through the protected setter.
            this.NotificationSettings = new HashSet<NotificationSettingsOptions>();
            this.NotificationSettings.Add(NotificationSettingsOptions.PopUps);
            this.NotificationSettings.Add(NotificationSettingsOptions.DeviceAlarms);

            this.NotificationSettings.Add(NotificationSettingsOptions.DeviceMaintenance);
            this.NotificationSettings.Add(NotificationSettingsOptions.GuestInvitation);
            this.NotificationSettings.Add(NotificationSettingsOptions.EnergySaving);

            this.NotificationSettings.Add(NotificationSettingsOptions.LocalNotifications);
        }
    }
}
