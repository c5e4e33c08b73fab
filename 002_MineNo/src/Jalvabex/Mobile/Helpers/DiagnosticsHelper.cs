/*
 * Debug-only logging helper whose Writeln calls are compiled away when the DEBUG symbol is not
 * defined.
 */
using System.Diagnostics;

namespace Jalvabex.Mobile.Helpers
{
    public static class DiagnosticsHelper
    {
        [Conditional("DEBUG")]
        public static void Writeln(string message)
        {
            string stamp = string.Format("[App]--->{0}. {1}", message, System.DateTime.Now.ToString());
        }
    }
}
