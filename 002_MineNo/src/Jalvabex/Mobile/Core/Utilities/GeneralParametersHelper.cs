/*
 * Reads and writes named string parameters held in ValuePair lists, and parses numbers with a
 * separate sign step. Writes match names exactly, while reads ignore case and return a default
 * when a name is missing or its value does not parse.
 */
using System.Collections.Generic;
using System.Globalization;
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.Core.Utilities
{
    public static class GeneralParametersHelper
    {
        /// <summary>
        /// Strips one leading '-' in place and reports whether it did, so the parsers can work on
        /// unsigned text and put the sign back afterwards.
        /// </summary>
        static bool CheckForNegativeValue(ref string value)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(value) && value.Length > 0 && value[0] == '-')
            {
                value = value.Substring(1);
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Creates the list when it is null, which is why it is passed by ref. Name matching is
        /// case-sensitive here, so "Temp" and "temp" become two entries even though the readers
        /// treat them alike. The first exact match is the one updated.
        /// </summary>
        public static void UpdateParameterValue(ref List<ValuePair> parameters, string paramName, string paramValue)
        {
            if (parameters == null)
            {
                parameters = new List<ValuePair>();
            }
            // Busca si existe un parametro con el nuevo nombre
            ValuePair ParameterValue = parameters.Find(p => p.Name == paramName);
            if (ParameterValue != null)
            {
                ParameterValue.Value = paramValue;
            }
            else
            {
                parameters.Add(new ValuePair { Name = paramName, Value = paramValue });
            }
        }

        static string GetParameterValue(List<ValuePair> parameters, string paramName)
        {
            string Ret = "";
            if (parameters != null)
            {
                // Looks the name up ignoring case, and an absent name yields "". The Unicode minus
                // sign U+2212 is turned into an ASCII hyphen so that the sign check recognizes it.
                ValuePair p = parameters.Find(pa => pa.Name.ToLower() == paramName.ToLower());
                if (p != null)
                {
                    Ret = p.Value;
                }
            }
            return Ret.Replace('−', '-');
        }

        public static int GetParameterValueInt(List<ValuePair> parameters, string paramName, int defaultValue = 0)
        {
            if (parameters == null)
            {
                return defaultValue;
            }
            string ParamValue = GetParameterValue(parameters, paramName);
            bool IsNegative = CheckForNegativeValue(ref ParamValue);
            int ret;
            if (!int.TryParse(ParamValue, out ret))
                ret = defaultValue;

            // Restaure value sign
            if (IsNegative)
            {
                ret = -ret;
            }
            return ret;
        }

        public static double GetParameterValueDouble(List<ValuePair> parameters, string paramName, double defaultValue = 0)
        {
            if (parameters == null)
            {
                return defaultValue;
            }
            string ParamValue = GetParameterValue(parameters, paramName);
            if (string.IsNullOrWhiteSpace(ParamValue))
            {
                return defaultValue;
            }

            bool IsNegative = CheckForNegativeValue(ref ParamValue);
            double ret;
            // AllowDecimalPoint permits no sign, exponent, group separator or surrounding space,
            // which is why the sign is removed first. For example, "-12.5" becomes "12.5", parses,
            // and is negated to -12.5.
            if (!double.TryParse(ParamValue, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out ret))
                ret = defaultValue;

            // Restaure value sign
            if (IsNegative)
            {
                ret = -ret;
            }
            return ret;
        }
    }
}
