using System;

namespace Jalvabex.Mobile.Core.UDPHandling
{
    /// <summary>
    /// EventArgs class for the MessageReceived event of an udp socket
    /// </summary>
    public class UdpSocketMsgReceivedEventArgs
    {
        /// <summary>
        /// Sender details are kept as given. The port is a string, not a number, and the byte array
        /// is stored as passed with no copy.
        /// </summary>
        readonly string _remotePort;
        readonly string _remoteAddress;
        readonly byte[] _byteData;

        /// <summary>
        /// This is a plain data holder that does not derive from EventArgs. Handlers read the three
        /// values through the read-only properties below.
        /// </summary>
        public UdpSocketMsgReceivedEventArgs(string remoteAddress, string remotePort, byte[] byteData)
        {
            _remoteAddress = remoteAddress;
            _remotePort = remotePort;
            _byteData = byteData;
        }

        /// <summary>
        /// Remote(Sender) address
        /// </summary>
        /// <value>The remote address.</value>
        public string RemoteAddress { get { return _remoteAddress; } }

        /// <summary>
        /// Remote(Host) port number
        /// </summary>
        /// <value>The remote port.</value>
        public string RemotePort { get { return _remotePort; } }

        /// <summary>
        /// Received data as byte array
        /// </summary>
        /// <value>The byte data.</value>
        public byte[] ByteData { get { return _byteData; } }
    }
}
