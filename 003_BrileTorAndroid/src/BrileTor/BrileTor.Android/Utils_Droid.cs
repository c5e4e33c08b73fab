/*
 * Supplies device details to shared code through the dependency service: the app version name, the
 * default locale in upper case, the local time zone's names and base offset, and the managed
 * thread id. It also turns a screen wake lock on and off. The wake lock and power manager are
 * static, so a lock taken through one instance can be released through another.
 */
using System;
using Jalvabex.Mobile.Core.Interfaces;
using Java.Util;
using System.Threading;
using System.Runtime.CompilerServices;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.Utils_Droid))]

namespace MineNo.Droid
{
    public class Utils_Droid:IUtils
    {
        public string GetAppVersion()
        {
            var context = Android.App.Application.Context;
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
        }

        public string GetCurrentLocale()
        {
            return Java.Util.Locale.Default.ToString().ToUpper();
        }

        /// <summary>
        /// The offset is the base UTC offset in minutes without daylight saving; for example, UTC+1
        /// gives 60. On any exception the defaults stay and false is returned.
        /// </summary>
        public bool GetCurrentTimeZoneUTcOffset(out int utcOffset, out string daylightName, out string standardName)
        {
            utcOffset = 0;
            standardName = "";
            daylightName = "";
            bool success = false;
            try
            {
                var tsLocal = TimeZoneInfo.Local;
                daylightName = "(" + tsLocal.DaylightName + ")"; //"(HORA Daylight Time)"
                standardName = "(" + tsLocal.StandardName + ")"; //"(HORA Standard Time)"
                utcOffset = Convert.ToInt32(TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes);
                success = true;
            }
            catch { }
            return success;
        }

        public int GetCurrentThreadID()
        {
           
            return Thread.CurrentThread.ManagedThreadId; 
        }
        static Android.OS.PowerManager.WakeLock wakeLock;
        static Android.OS.PowerManager powerManager;
        /// <summary>
        /// Each lock call creates and acquires a new wake lock, replacing the stored one. An unlock
        /// releases only the most recently stored lock, and only while it is held.
        /// </summary>
        public void LockScreen(bool dolock)
        {
            if (dolock) //lock
            {
                powerManager = (Android.OS.PowerManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.PowerService);
                if (powerManager != null)
                {
                    wakeLock = powerManager.NewWakeLock(Android.OS.WakeLockFlags.Full, "MyWakelockTag");
                    wakeLock.Acquire();
                }
            }
            else //unlock
            {
                if(wakeLock != null)
                {
                    if(wakeLock.IsHeld)
                    {
                        wakeLock.Release();
                    }
                }
            }
        }
    }
}
