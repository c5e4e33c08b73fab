/*
 * Holds one Wi-Fi network row: security, encryption and RSSI as raw bytes with no change
 * notification, plus an icon color mapping string that raises PropertyChanged only when its value
 * changes ordinally.
 */
using System;

namespace Jalvabex.Mobile.ViewModels
{
    public class WifiNetworkCellViewModel : BaseCellViewModel
    {
        public byte SecurityType { get; set; }
        public byte EncryptionType { get; set; }
        public byte RSSI { get; set; }

        string _IconColorMapper;
        public string IconColorMapper
        {
            get { return _IconColorMapper; }
            set
            {
                if (string.Equals(_IconColorMapper, value, StringComparison.Ordinal))
                {
                    return;
                }

                _IconColorMapper = value;
                OnPropertyChanged();
            }
        }
    }
}
