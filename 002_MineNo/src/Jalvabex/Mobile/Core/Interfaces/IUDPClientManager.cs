namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// Platform UDP socket for request/response exchanges with one device
    /// </summary>
    public interface IUDPClientManager
    {
        byte[] SendToAndReadSync(byte[] data, string ipAddress, int port);
        byte[] ReadSync(string ipAddress, int port);
        void SendToAsync(byte[] data, string ipAddress, int port);
        void CloseAndDisponse();
    }
}
