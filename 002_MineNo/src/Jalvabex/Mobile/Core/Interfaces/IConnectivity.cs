using System.Collections.Generic;

namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// Platform network information
    /// </summary>
    public interface IConnectivity
    {
        List<string> GetIPAddresses();
    }
}
