/*
 * Converts homes between the stored HomeDBItem form and the Home model in both directions. Reading
 * copies the location and weather objects directly, while writing serializes them into JSON string
 * fields.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;
using Newtonsoft.Json;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityHomesHelper
    {
        public static Home HomeDBItemToHome(HomeDBItem hDb)
        {
            Home home = new Home();

            // A null record yields a Home with default values instead of null.
            if (hDb != null)
            {
                home.HomeID = hDb.HomeID;
                home.RemoteAccessKey = hDb.RemoteAccessKey;
                home.Description = hDb.Description;
                home.IsOwner = hDb.IsOwner;
                home.IsOnline = hDb.IsOnline;
                home.IsDefault = hDb.IsDefault;
                home.TimeZoneID = hDb.TimeZoneID;
                home.Location = hDb.LocationInfo;
                home.Weather = hDb.WeatherInfo;
            }

            return home;
        }

        public static HomeDBItem HomeItemToHomeDb(Home home)
        {
            // The home argument must not be null. Location and Weather are written as compact JSON
            // with no indentation, and a null value becomes the text "null".
            var homeDb = new HomeDBItem()
            {
                HomeID = home.HomeID,
                RemoteAccessKey = home.RemoteAccessKey,
                Description = home.Description,
                IsOwner = home.IsOwner,
                IsOnline = home.IsOnline,
                IsDefault = home.IsDefault,
                TimeZoneID = home.TimeZoneID,

                LocationInfoAsJson = JsonConvert.SerializeObject(home.Location, Newtonsoft.Json.Formatting.None),

                WeatherInfoAsJson = JsonConvert.SerializeObject(home.Weather, Newtonsoft.Json.Formatting.None),
            };

            return homeDb;
        }
    }
}
