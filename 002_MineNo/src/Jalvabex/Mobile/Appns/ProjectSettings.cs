/*
 * Supplies this build's fixed project settings by overriding ProjectSettingsBase members: the
 * application name, cloud, help and firmware locations, tokens, feature flags, and the registered
 * device categories, device models and excluded Wi-Fi SSID prefixes. One lazily created instance
 * is shared through Instance, and its private constructor trims the notification options inherited
 * from the base class. Each of the three list properties builds its list on first read into an
 * inherited field and returns that same list object on every later read.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.DeviceModels;
using System;
using System.Collections.Generic;

namespace Jalvabex.Mobile.Appns
{
    public class ProjectSettings : ProjectSettingsBase
    {
        #region Singleton

        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the instance once, even when Instance is first
        /// read from several threads at the same time.
        /// </summary>
        private static readonly System.Lazy<ProjectSettings> _instance = new System.Lazy<ProjectSettings>(() =>
        {
            return new ProjectSettings();
        });

        public static ProjectSettings Instance { get { return _instance.Value; } }

        private ProjectSettings()
        {
            // Removes four options from the inherited NotificationSettings collection so this
            // build does not offer them; this runs once, when the singleton is created.
            NotificationSettings.Remove(NotificationSettingsOptions.DeviceMaintenance);
            NotificationSettings.Remove(NotificationSettingsOptions.EnergySaving);
            NotificationSettings.Remove(NotificationSettingsOptions.GuestInvitation);
            NotificationSettings.Remove(NotificationSettingsOptions.LocalNotifications);
        }

        #endregion

        public override string ApplicationName { get { return "FensaniaConnect"; } }

        // Make sure you call each help page as all lower case.
        public override string HelpPrefix { get { return Environment.GetEnvironmentVariable("HOMECLOUD_HELP_PREFIX") ?? "https://help.vendor.example/Help/"; } }

        // Cloud Tokens
        public override string CloudApplicationToken { get { return "<CLOUD_APPLICATION_TOKEN>"; } }

        // Other Tokens
        public override string PushNotificationGCMID { get { return "<GCM_SENDER_ID>"; } }
        public override string MRGesturesKey { get { return "<MR_GESTURES_LICENSE_KEY>"; } }

        // Cloud endpoints
        public override string CloudUrlPrefix { get { return Environment.GetEnvironmentVariable("HOMECLOUD_URL_PREFIX") ?? "https://services.vendor.example/1.0/"; } }
        /// <summary>
        /// The cloud, help and firmware URLs can each be overridden by an environment variable read
        /// on every access, while the cloud IP address and firmware zip name are fixed.
        /// </summary>
        public override string CloudIPAddress { get { return "203.0.113.10"; } }
        public override string CloudFirmwareUrl { get { return Environment.GetEnvironmentVariable("HOMECLOUD_FIRMWARE_URL") ?? "http://downloads.vendor.example/"; } }
        public override string CloudFirmwareZipFile { get { return "Firmware.FensaniaConnect.zip"; } }

        // Capabilities
        public override bool HasLocationManagement { get { return false; } }
        public override bool HasGuestAccountsManagement { get { return false; } }
        public override bool HasScenesManagement { get { return false; } }

        // Settings
        // Access control
        public override bool HasAccessControlManagement { get { return true; } }

        public override bool ShouldAllowMailsForDeviceAlarms { get { return false; } }
        public override bool ExpandAllEndpointsInDevicesList { get { return true; } }


        public override List<string> RegisteredDeviceModelCategories
        {
            get
            {
                // The list is built on first read. Because the same list object is returned each
                // time, anything a caller adds or removes stays in effect for later reads.
                if (pRegisteredDeviceModelCategories == null)
                {
                    pRegisteredDeviceModelCategories = new List<string>();
                    pRegisteredDeviceModelCategories.Add("DevCat6");
                }
                return pRegisteredDeviceModelCategories;
            }
        }

        // WIFI DEVICES
        // List of SSID prefixes to ignore. This list is usually déCat4, céCat4 and Solid Dongle that we don't want to display in the WIFI MMI.
        public override List<string> SSIDPrefixesToExclude
        {
            get
            {
                // Same build-once pattern as RegisteredDeviceModelCategories, here with six prefix
                // entries.
                if (pSSIDPrefixesToExclude == null)
                {
                    pSSIDPrefixesToExclude = new List<string>();
                    pSSIDPrefixesToExclude.Add("HD-");
                    pSSIDPrefixesToExclude.Add("SY-");
                    pSSIDPrefixesToExclude.Add("SOLID-");
                    pSSIDPrefixesToExclude.Add("SOLID-4133");
                    pSSIDPrefixesToExclude.Add("SOLID-4143");
                    pSSIDPrefixesToExclude.Add("SOLID-4153");

                }
                return pSSIDPrefixesToExclude;
            }
        }


        public override System.Collections.Generic.List<Jalvabex.Mobile.DeviceModels.DeviceModelBaseClass> RegisteredDeviceModels
        {
            get
            {
                // The three device model objects are created once, at the first read, and shared
                // by every caller afterwards.
                if (pRegisteredDeviceModels == null)
                {
                    pRegisteredDeviceModels = new List<DeviceModels.DeviceModelBaseClass>();
                    pRegisteredDeviceModels.Add(new DeviceModelHPA4970());
                    pRegisteredDeviceModels.Add(new DeviceModelFENSANIA4970());
                    pRegisteredDeviceModels.Add(new DeviceModelDVR());
                }
                return pRegisteredDeviceModels;
            }
        }

        public override string MoreInfoLink { get { return ""; } }
    }
}
