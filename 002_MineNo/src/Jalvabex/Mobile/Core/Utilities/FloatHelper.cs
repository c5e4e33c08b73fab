/*
 * Converts between doubles and dot-decimal display text, including temperature labels with a unit
 * or an unknown-value text.
 */
using System;
using System.Globalization;
using Jalvabex.Mobile.Localization;

namespace Jalvabex.Mobile.Core.Utilities
{
    public static class FloatHelper
    {
        public static double StringToDouble(string value)
        {
            // Parses with the invariant culture, so the input must use '.' as its decimal
            // separator whatever the device language.
            return Double.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Formats with "F", turns a culture comma into a dot, then keeps one decimal digit by
        /// cutting the rounded text. For example, 2.96 gives "2.96" and then "2.9", while 2.999
        /// rounds to "3.00" and gives "3.0".
        /// </summary>
        public static string DoubleToString(double value)
        {
            if (value == 0.0)
                return "0";
            string Ret = value.ToString("F");
            Ret = Ret.Replace(",", ".");
            string[] Splited = Ret.Split('.');
            if (Splited != null && Splited.Length > 1)
            {
                Ret = Splited[0] + "." + Splited[1].Substring(0, 1);
            }
            return Ret.Replace(",", ".");

        }

        public static string FormatTemperatureToString(double value, int numberOfDecimals)
        {
            // Readings at or below -300 are below absolute zero and stand for an unknown value.
            if (value <= -300.0)
                return StringResources.Instance.Devices.Thermostat_UnknownTemperature;

            string Ret = value.ToString("F");
            Ret = Ret.Replace(",", ".");
            string[] Splited = Ret.Split('.');
            if (Splited != null && Splited.Length > 1)
            {
                // With zero decimals, only the integer part of the rounded text remains. So 21.6
                // gives "21 °C", but 21.996 rounds to "22.00" and gives "22 °C".
                if (numberOfDecimals > 0)
                {
                    Ret = Splited[0] + "." + Splited[1].Substring(0, numberOfDecimals);
                }
                else
                {
                    Ret = Splited[0];
                }
            }
            return Ret + " °C";
        }
    }
}
