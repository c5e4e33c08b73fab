namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// Platform UDP socket listening for the devices of the home LAN
    /// </summary>
    public interface IUDPServerManager
    {
        void StartListening(int port);
        void StopListening();
        byte[] ReadData(out string remoteAddress, out bool moreData);
        int SendTo(byte[] data, string ipAddress, int port);
        void SendToAllAddressesOfBroadCast(byte[] data, int port);
        void CalculateBroadcastLocalIPAddress();
    }
}
