/*
 * Converts scenes between the model and database rows, and builds the localized text that
 * describes a scene's schedule. Row conversion flattens the geofence into three booleans and
 * stores groups, triggers and endpoint values as JSON; reading back rebuilds the geofence object.
 * The description methods render only weekly triggers of schedule type. The list overload looks at
 * the first trigger alone and marks any further ones with a trailing ellipsis.
 */
using Newtonsoft.Json;

using Jalvabex.Foundation.Services;

using System;
using System.Collections.Generic;

using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityScenesHelper
    {
        public static SceneDBItem SceneToSceneDBItem(Scene s, long homeID)
        {
            var sDb = new SceneDBItem();

            sDb.SceneID = s.SceneID;
            sDb.HomeID = homeID;
            sDb.Description = s.Description;
            sDb.TriggersAreEnabled = s.TriggersAreEnabled;
            sDb.GroupsAsJson = JsonConvert.SerializeObject(s.Groups);
            sDb.TriggersAsJson = JsonConvert.SerializeObject(s.Triggers);
            sDb.EndpointValuesAsJson = JsonConvert.SerializeObject(s.EndpointValues);

            // A scene without a geofence is stored with all three flags false, so reading it back
            // yields a geofence object with every flag off rather than null.
            if (s.Geofence != null)
            {
                sDb.GeoFencing_OnEnter = s.Geofence.OnEnter;
                sDb.GeoFencing_OnExit = s.Geofence.OnExit;
                sDb.GeoFencing_RequiresConfirmation = s.Geofence.RequiresConfirmation;
            }
            else
            {
                sDb.GeoFencing_OnEnter = false;
                sDb.GeoFencing_OnExit = false;
                sDb.GeoFencing_RequiresConfirmation = false;
            }

            return sDb;
        }

        public static Scene SceneDBItemToScene(SceneDBItem sDb)
        {
            var s = new Scene();

            s.SceneID = sDb.SceneID;
            s.HomeID = sDb.HomeID;
            s.Description = sDb.Description;
            s.TriggersAreEnabled = sDb.TriggersAreEnabled;
            s.Groups = sDb.Groups;
            s.Triggers = sDb.Triggers;
            s.EndpointValues = sDb.EndpointValues;

            // Makes sure a geofence object exists before its three flags are set from the row.
            if(s.Geofence == null)
            {
                s.Geofence = new GeofenceConfiguration();
            }

            s.Geofence.OnEnter = sDb.GeoFencing_OnEnter;
            s.Geofence.OnExit = sDb.GeoFencing_OnExit;
            s.Geofence.RequiresConfirmation = sDb.GeoFencing_RequiresConfirmation;

            return s;
        }

        /// <summary>
        /// Selected days are joined with " | " in Monday-to-Sunday order. The all-days,
        /// weekend-only and Monday-to-Friday cases then replace that list with a single word.
        /// Spanish puts the day part before the time phrase; other languages put it after. For
        /// 07:05 on Monday and Wednesday in a non-Spanish UI, the result is RunAt("07:05") + " " +
        /// RunOn(MondayShort + " | " + WednesdayShort).
        /// </summary>
        private static string FormatWeeklyTriggerType(Trigger trigger)
        {
            bool isSpanish = Utils.IsSpanish();
            string programmingDescription = "";
            string sep = " | ";
            string days = "";
            bool isShort = false;
            // Only the time of day is kept from RunningTime; the seconds are later left out of the
            // text.
            TimeSpan targetTime = new TimeSpan(trigger.RunningTime.Hour, trigger.RunningTime.Minute, trigger.RunningTime.Second);

            if (trigger.OnMonday)
            {
                days = StringResources.Instance.Common.MondayShort;
            }
            if (trigger.OnTuesday)
            {
                days = days == "" ? StringResources.Instance.Common.TuesdayShort
                                 : days + sep + StringResources.Instance.Common.TuesdayShort;
            }
            if (trigger.OnWednesday)
            {
                days = days == "" ? StringResources.Instance.Common.WednesdayShort
                                 : days + sep + StringResources.Instance.Common.WednesdayShort;
            }
            if (trigger.OnThursday)
            {
                days = days == "" ? StringResources.Instance.Common.ThursdayShort
                                 : days + sep + StringResources.Instance.Common.ThursdayShort;
            }
            if (trigger.OnFriday)
            {
                days = days == "" ? StringResources.Instance.Common.FridayShort
                                 : days + sep + StringResources.Instance.Common.FridayShort;
            }
            if (trigger.OnSaturday)
            {
                days = days == "" ? StringResources.Instance.Common.SaturdayShort
                                 : days + sep + StringResources.Instance.Common.SaturdayShort;
            }
            if (trigger.OnSunday)
            {
                days = days == "" ? StringResources.Instance.Common.SundayShort
                                 : days + sep + StringResources.Instance.Common.SundayShort;
            }

            // Checked after the list is built, so it overrides that list. isShort means the day
            // word is added without the RunOn wrapper.
            if (trigger.OnMonday && trigger.OnTuesday && trigger.OnWednesday && trigger.OnThursday && trigger.OnFriday && trigger.OnSaturday && trigger.OnSunday)
            {
                days = StringResources.Instance.ScenesPage.Everyday;
                isShort = true;
            }

            // Weekends leaves isShort false, so it is wrapped by RunOn like an ordinary day list.
            if (!trigger.OnMonday && !trigger.OnTuesday && !trigger.OnWednesday && !trigger.OnThursday && !trigger.OnFriday && trigger.OnSaturday && trigger.OnSunday)
            {
                days = StringResources.Instance.ScenesPage.Weekends;
            }

            if (trigger.OnMonday && trigger.OnTuesday && trigger.OnWednesday && trigger.OnThursday && trigger.OnFriday && !trigger.OnSaturday && !trigger.OnSunday)
            {
                days = StringResources.Instance.ScenesPage.Weekdays;
                isShort = true;
            }

            // Hours and minutes are zero-padded to two digits, so 9:05 becomes "09:05" before it
            // goes into the RunAt format.
            programmingDescription = string.Format(StringResources.Instance.ScenesPage.RunAt, targetTime.Hours.ToString().PadLeft(2, '0') + ":" + targetTime.Minutes.ToString().PadLeft(2, '0'));
            // When no day is selected, only the time phrase is returned.
            if (days != "")
            {
                if (isShort)
                {
                    if (isSpanish)
                    {
                        programmingDescription = days + " " + programmingDescription;
                    }
                    else
                    {
                        programmingDescription += " " + days;
                    }
                }
                else
                {
                    if (isSpanish)
                    {
                        programmingDescription = string.Format(StringResources.Instance.ScenesPage.RunOn, days) + " " + programmingDescription;
                    }
                    else
                    {
                        programmingDescription += " " + string.Format(StringResources.Instance.ScenesPage.RunOn, days);
                    }
                }
            }
            return programmingDescription;
        }

        /// <summary>
        /// Returns an empty string for a null trigger or for any trigger that is not a weekly
        /// schedule.
        /// </summary>
        public static string GetProgrammingDescription(Trigger trigger)
        {
            string programmingDescription = "";

            if (trigger != null)
            {
                if (trigger.TriggerType == TriggerType.Weekly &&
                    trigger.TimeType == TriggerTimeType.Schedule)
                {
                    programmingDescription = FormatWeeklyTriggerType(trigger);
                }
            }

            return programmingDescription;
        }

        /// <summary>
        /// Starts from the NoProgramming text, which is kept for null, for empty, or when the first
        /// trigger is not a weekly schedule. With more than one trigger "; ..." is appended. Three
        /// triggers whose first is weekly give that trigger's text followed by "; ...", and two
        /// non-weekly triggers give NoProgramming followed by "; ...".
        /// </summary>
        public static string GetProgrammingDescription(List<Trigger> triggers)
        {
            string programmingDescription = StringResources.Instance.ScenesPage.NoProgramming;

            if (triggers != null)
            {
                if (triggers.Count > 0)
                {
                    Trigger trigger = triggers[0];

                    if (trigger.TriggerType == TriggerType.Weekly &&
                        trigger.TimeType == TriggerTimeType.Schedule)
                    {
                        programmingDescription = FormatWeeklyTriggerType(trigger);
                    }
                }
                if (triggers.Count > 1)
                {
                    programmingDescription += "; ...";
                }
            }

            return programmingDescription;
        }
    }
}
