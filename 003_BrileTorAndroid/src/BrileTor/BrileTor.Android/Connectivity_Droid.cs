/*
 * Lists the device's network interface addresses as text for shared code, which resolves this
 * class through the Xamarin.Forms dependency service. It walks every interface, keeps addresses
 * that report a broadcast address, and fills a static list that is reused across calls.
 */
using System.Collections.Generic;
using System.Linq;
using Java.Net;
using Jalvabex.Mobile.Core.Interfaces;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.Connectivity_Droid))]

namespace MineNo.Droid
{
    public class Connectivity_Droid:IConnectivity
    {
        /// <summary>
        /// Static and reused: each call clears and refills this same list object and returns it, so
        /// a list returned earlier changes on the next call.
        /// </summary>
        static List<string> ListOfIPAddresses;

        public List<string> GetIPAddresses()
        {
            if(ListOfIPAddresses == null)
            {
                ListOfIPAddresses = new List<string>();
            }
            else
            {
                ListOfIPAddresses.Clear();
            }

            var netInterfaces = NetworkInterface.NetworkInterfaces;
            while (netInterfaces.HasMoreElements)
            {
                var netInterface = (NetworkInterface)netInterfaces.NextElement();
                // Java reports no broadcast address for IPv6 addresses, so in practice only IPv4
                // entries pass this filter.
                foreach (var addr in netInterface.InterfaceAddresses.Where(x => x.Broadcast != null && x.Address != null))
                {
                    // GetAddress gives the raw address bytes, which System.Net.IPAddress turns
                    // into text; strings of six characters or fewer are dropped.
                    string iPAdress = new System.Net.IPAddress(addr.Address.GetAddress()).ToString();
                    if (iPAdress != null && iPAdress.Length > 6)
                    {
                        ListOfIPAddresses.Add(iPAdress);
                    }
                }
            }

            return ListOfIPAddresses;
        }
    }
}
