using SQLite;

namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// Platform service giving the connection to the local SQLite database
    /// </summary>
    public interface ISQLite
    {
        SQLiteConnection GetConnection();
    }
}
