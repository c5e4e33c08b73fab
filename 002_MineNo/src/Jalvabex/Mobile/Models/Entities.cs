/*
 * Maps data-packet endpoint rows to the DataPacketEndpoints SQLite table, using the members
 * inherited from EndpointDBItem and declaring none of its own.
 */
using Newtonsoft.Json;

using SQLite;

using Jalvabex.Foundation.Services;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Models
{
    #region Endpoint
    [Table("DataPacketEndpoints")]
    public class DataPacketEndpointDBItem : EndpointDBItem
    {
        #region Constructor
        public DataPacketEndpointDBItem()
        {
        }
        #endregion
    }
    #endregion
}
