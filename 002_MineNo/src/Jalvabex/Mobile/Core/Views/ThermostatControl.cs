/*
 * Plain data holder for a thermostat's state: mode and fan mode, swing and turbo flags, an HVAC
 * flag byte, setpoint and measured values, and a decimal count. It has no behaviour.
 */
using Xamarin.Forms;
using Acr.UserDialogs;
using Jalvabex.Mobile.Core.Controls;
using XamSvg.XamForms;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Views
{
    public class ThermostatControl
    {
        public byte Mode { get; set; }
        public byte FanMode { get; set; }
        public bool SwingVertical { get; set; }
        public bool SwingHorizontal { get; set; }
        public bool Turbo { get; set; }
        public byte HVACFlags { get; set; }
        public double Setpoint { get; set; }
        public double Measured { get; set; }
        public int NumberOfDecimals { get; set; }
    }
}
