/*
 * Holds the connection details of one DVR device and derives its Id from its serial number and
 * name.
 */
namespace MineNo.LordaNo
{
    public class DVRDevice
    {
        public string SerialNumber { get; set; }
        public string DeviceMac { get; set; }
        public string DeviceName { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Computed on each read, so changing SerialNumber or DeviceName changes Id.
        /// </summary>
        public int Id { get { return GetHashCode(); } }
        public int Channel { get; set; }



        public DVRDevice()
        {
            this.SerialNumber = "DEVICE_SERIAL_PLACEHOLDER";
			this.DeviceMac = "0012155314f0";
            this.DeviceName = "FensaniaDVR";
            this.Username = "admin";
            this.Password = "";



        }

		public DVRDevice(string serialNumber, string deviceMac, string deviceName, string userName, string password,int channel)
        {
            this.SerialNumber = serialNumber;
            this.DeviceMac = deviceMac;
            this.DeviceName = deviceName;
            this.Username = userName;
            this.Password = password;
            // Channel is stored one lower than given: passing 1 stores 0; the parameterless
            // constructor leaves it at 0.
            this.Channel = channel - 1;
        }


        public override int GetHashCode()
        {
            // Without a serial number the hash falls back to the object's default, so such devices
            // get per-instance Ids.
            if (!string.IsNullOrEmpty(SerialNumber))
                return (SerialNumber + DeviceName).GetHashCode();
            else
                return base.GetHashCode();
        }

    }
}
