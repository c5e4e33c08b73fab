/*
 * Opens a SQLite connection to LocalDBSQLite.db3 in the app's Personal folder, returning a new
 * connection on each call and storing DateTime values as ticks.
 */
using System;
using System.IO;
using Jalvabex.Mobile.Core.Interfaces;
using SQLite;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.SQLite_Droid))]

namespace MineNo.Droid
{
    public class SQLite_Droid : ISQLite
    {
        public SQLiteConnection GetConnection()
        {
            var dbName = "LocalDBSQLite.db3";
            var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), dbName);
            return new SQLiteConnection(path, storeDateTimeAsTicks: true);
        }
    }
}
